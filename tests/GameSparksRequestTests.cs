/*
 * Tests the typed leaderboard and challenge-event requests end to end against GameSparksService.
 * Each test puts rows in a board, sends one request, and checks which rows come back and that each
 * board's layout reads its own fields. Handle slices the rows by offset, entry count, first and
 * last, or around the player's row, so every expected value follows from those rules. The
 * constructor resets the service's static state before each test.
 */
using System.Collections.Generic;
using System.Linq;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;
using Xunit;

public class GameSparksRequestTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every test and no board,
	/// event or player ID carries over.
	/// </summary>
	public GameSparksRequestTests()
	{
		GameSparksService.Leaderboards.Clear();
		GameSparksService.ChallengeEvents.Clear();
		GameSparksService.PlayerId = "p4";
	}

	// Six rows in rank order carrying every board's fields: SCORE 60, 50, ... and LEVEL 1 to 6.
	private static List<GSData> board()
	{
		// The cast makes the list a List<GSData>, the type Leaderboards holds; each call gives new
		// rows, so a test may change its copy.
		return Enumerable.Range(1, 6).Select(rank => (GSData)new GSRequestData()
			.AddString("userId", "p" + rank).AddNumber("SCORE", 70 - rank * 10).AddString("TYPE", "T" + rank)
			.AddNumber("DAY", rank).AddNumber("CHECK1", rank * 2).AddNumber("CHECK2", rank * 3)
			.AddString("MAP", "M" + rank).AddNumber("LEVEL", rank)).ToList();
	}

	[Fact]
	public void LogsTheUlnEventWithItsAttributes()
	{
		GSTypedResponse answer = null;
		new LogChallengeEventRequest_ULN().SetChallengeInstanceId("c1").Set_NAME("Ann").Send(response => answer = response);

		Assert.IsType<LogChallengeEventResponse>(answer);
		GSData kept = Assert.Single(GameSparksService.ChallengeEvents);
		// The kept event is the request data itself, so its event key and attributes read back
		// exactly as sent.
		Assert.Equal(new[] { "ULN", "c1", "Ann" }, new[] { kept.GetString("eventKey"), kept.GetString("challengeInstanceId"), kept.GetString("NAME") });
	}

	[Fact]
	public void DhslTableGivesTheRowsFromOffsetWithFirstAndLast()
	{
		GameSparksService.Leaderboards["DHSL"] = board();
		// A seventh row has no SCORE, so the last two rows read SCORE 10 and null.
		GameSparksService.Leaderboards["DHSL"].Add(new GSRequestData().AddString("userId", "p7").AddString("TYPE", "T7"));
		LeaderboardDataResponse_DHSL answer = null;
		// With seven rows, offset 1 and 2 entries give ranks 2 and 3, and last 2 skips 7 - 2 = 5
		// rows.
		new LeaderboardDataRequest_DHSL().SetEntryCount(2).SetOffset(1).SetIncludeFirst(1).SetIncludeLast(2).Send(response => answer = response);

		Assert.Equal(new long?[] { 50, 40 }, answer.Data_DHSL.Select(row => row.SCORE));
		_LeaderboardEntry_DHSL second = answer.Data_DHSL.First();
		Assert.Equal(("T2", 2L, 4L, 6L), (second.TYPE, second.DAY.Value, second.CHECK1.Value, second.CHECK2.Value));
		Assert.Equal(new long?[] { 60 }, answer.First_DHSL.Select(row => row.SCORE));
		Assert.Equal(new long?[] { 10, null }, answer.Last_DHSL.Select(row => row.SCORE));
	}

	[Fact]
	public void DhslAroundMeGivesTheRowsAroundThePlayer()
	{
		GameSparksService.Leaderboards["DHSL"] = board();
		AroundMeLeaderboardResponse_DHSL answer = null;
		// p4 is index 3, so start = max(0, min(3 - 3 / 2, 6 - 3)) = 2, which gives ranks 3 to 5.
		new AroundMeLeaderboardRequest_DHSL().SetEntryCount(3).Send(response => answer = response);

		Assert.Equal(new long?[] { 40, 30, 20 }, answer.Data_DHSL.Select(row => row.SCORE));
		// No first count is set, so no first list comes back and it reads as empty.
		Assert.Empty(answer.First_DHSL);
	}

	[Fact]
	public void HslTableReadsTheHslLayout()
	{
		GameSparksService.Leaderboards["HSL"] = board();
		LeaderboardDataResponse_HSL answer = null;
		new LeaderboardDataRequest_HSL().SetEntryCount(1).SetOffset(2).SetIncludeLast(1).Send(response => answer = response);

		_LeaderboardEntry_HSL third = Assert.Single(answer.Data_HSL);
		Assert.Equal((40L, "M3", 3L, 6L, 9L), (third.SCORE.Value, third.MAP, third.LEVEL.Value, third.CHECK1.Value, third.CHECK2.Value));
		Assert.Equal(new[] { "M6" }, answer.Last_HSL.Select(row => row.MAP));
	}

	[Fact]
	public void HslAroundMeGivesTheRowsAroundThePlayer()
	{
		GameSparksService.Leaderboards["HSL"] = board();
		// p6 is the last row: min(5 - 1, 6 - 3) = 3 clamps the window to the final three rows.
		GameSparksService.PlayerId = "p6";
		AroundMeLeaderboardResponse_HSL answer = null;
		new AroundMeLeaderboardRequest_HSL().SetEntryCount(3).SetIncludeFirst(1).Send(response => answer = response);

		Assert.Equal(new[] { "M4", "M5", "M6" }, answer.Data_HSL.Select(row => row.MAP));
		Assert.Equal(new[] { "M1" }, answer.First_HSL.Select(row => row.MAP));
	}

	[Fact]
	public void HllTableReadsLevelAndMap()
	{
		GameSparksService.Leaderboards["HLL"] = board();
		LeaderboardDataResponse_HLL answer = null;
		new LeaderboardDataRequest_HLL().SetEntryCount(2).SetOffset(4).Send(response => answer = response);

		Assert.Equal(new[] { (5L, "M5"), (6L, "M6") }, answer.Data_HLL.Select(row => (row.LEVEL.Value, row.MAP)));
	}

	[Fact]
	public void HllAroundMeGivesTheRowsAroundThePlayer()
	{
		GameSparksService.Leaderboards["HLL"] = board();
		AroundMeLeaderboardResponse_HLL answer = null;
		// Two entries around index 3 give start = min(3 - 1, 4) = 2, so ranks 3 and 4.
		new AroundMeLeaderboardRequest_HLL().SetEntryCount(2).Send(response => answer = response);

		Assert.Equal(new long?[] { 3, 4 }, answer.Data_HLL.Select(row => row.LEVEL));
	}

	[Fact]
	public void AShortCodeSendsThatBoardAndReadsItWithTheSameLayout()
	{
		GameSparksService.Leaderboards["HSL_WEEK"] = board();
		LeaderboardDataResponse_HSL answer = null;
		// The board exists only under HSL_WEEK, so getting row M1 proves the given short code was
		// sent.
		new LeaderboardDataRequest_HSL("HSL_WEEK").SetEntryCount(1).Send(response => answer = response);

		Assert.Equal(new[] { "M1" }, answer.Data_HSL.Select(row => row.MAP));
	}
}
