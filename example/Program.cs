// Example: the game's caller of its GameSparks API, then the host of its special offer panel. It puts
// rows in the service stand-in's boards, sends each request through Send and prints the typed
// answers; then it plays the panel as the game would and prints what it shows.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;

// The around-me requests centre on this ID, which is row index 3 of each board below.
GameSparksService.PlayerId = "player-4";
string[] maps = { "Harbour", "Dunes", "Forest", "Caves", "Glacier", "Summit" };
foreach (string code in new[] { "DHSL", "HSL", "HLL" })
{
	// Each short code gets its own six rows: ranks 1 to 6 give SCORE 900 down to 400, LEVEL 9 down
	// to 4, and the maps in order.
	GameSparksService.Leaderboards[code] = Enumerable.Range(1, 6).Select(rank => (GSData)new GSRequestData()
		.AddString("userId", "player-" + rank).AddNumber("SCORE", 1000 - rank * 100).AddString("TYPE", "daily")
		.AddNumber("DAY", 20261214).AddNumber("CHECK1", rank * 7).AddNumber("CHECK2", rank * 11)
		.AddString("MAP", maps[rank - 1]).AddNumber("LEVEL", 10 - rank)).ToList();
}

// Send calls back before it returns, so the event is already kept when this reads it, and the
// lines print in call order.
new LogChallengeEventRequest_ULN().SetChallengeInstanceId("challenge-1").Set_NAME("Ann").Send(response =>
{
	GSData kept = GameSparksService.ChallengeEvents.Last();
	Console.WriteLine($"ULN logged: eventKey={kept.GetString("eventKey")} challengeInstanceId={kept.GetString("challengeInstanceId")} NAME={kept.GetString("NAME")}");
});

void print<T>(string title, IEnumerable<T> rows, Func<T, string> show)
{
	Console.WriteLine(title + ":" + string.Concat(rows.Select(row => "\n  " + show(row))));
}
string dhsl(_LeaderboardEntry_DHSL row) => $"SCORE={row.SCORE} TYPE={row.TYPE} DAY={row.DAY} CHECK1={row.CHECK1} CHECK2={row.CHECK2}";
string hsl(_LeaderboardEntry_HSL row) => $"SCORE={row.SCORE} MAP={row.MAP} LEVEL={row.LEVEL} CHECK1={row.CHECK1} CHECK2={row.CHECK2}";
string hll(_LeaderboardEntry_HLL row) => $"LEVEL={row.LEVEL} MAP={row.MAP}";

// Handle gives ranks 2 and 3 (SCORE 800 and 700), rank 1 as first and rank 6 as last.
new LeaderboardDataRequest_DHSL().SetEntryCount(2).SetOffset(1).SetIncludeFirst(1).SetIncludeLast(1).Send(response =>
{
	print("DHSL table, 2 from offset 1", response.Data_DHSL, dhsl);
	print("DHSL first", response.First_DHSL, dhsl);
	print("DHSL last", response.Last_DHSL, dhsl);
});
// The player is index 3 and 3 entries are asked for, so start = max(0, min(3 - 1, 6 - 3)) = 2,
// which gives ranks 3 to 5.
new AroundMeLeaderboardRequest_DHSL().SetEntryCount(3).Send(response => print("DHSL around player-4", response.Data_DHSL, dhsl));
new LeaderboardDataRequest_HSL().SetEntryCount(3).SetOffset(0).SetIncludeLast(1).Send(response =>
{
	print("HSL table, top 3", response.Data_HSL, hsl);
	print("HSL last", response.Last_HSL, hsl);
});
new AroundMeLeaderboardRequest_HSL().SetEntryCount(3).SetIncludeFirst(1).Send(response =>
{
	print("HSL around player-4", response.Data_HSL, hsl);
	print("HSL first", response.First_HSL, hsl);
});
// Offset 4 takes ranks 5 and 6: Glacier and Summit, with LEVEL 5 and 4.
new LeaderboardDataRequest_HLL().SetEntryCount(2).SetOffset(4).Send(response => print("HLL table, 2 from offset 4", response.Data_HLL, hll));
new AroundMeLeaderboardRequest_HLL().SetEntryCount(3).Send(response => print("HLL around player-4", response.Data_HLL, hll));

// The special offer panel, played as the game would.
SpecialOfferPanel panel = OfferScene.build();
// Reads the template button, whose labels the panel fills, so each step prints what the panel
// displays.
void state(string step)
{
	ShopBundleButton button = panel.shopButtonTemplate;
	Console.WriteLine($"{step}: button shows '{button.titleLabel.text}' {button.priceLabel.text}, offer ends in {button.timerLabel.text}; panel on show: {panel.gameObject.activeSelf}");
}
SpecialOfferPanel.showOffer();
state("Offer shown");
SpecialOfferPanel.showOffer();
state("Offer shown again");
// Picks the bundle by ID; this is not counted as a showing.
panel.forceItemChange("bundle.legend");
state("Forced bundle.legend");
// Billing answers unpaid unless answersPaid is set, so purchaseDidFinish sends nothing and the
// panel stays on show.
panel.shopButtonTemplate.buttonWasPressed();
state("Buy clicked (billing answers unpaid)");
// The click goes through MenuController.hideUI, which takes the panel off show.
SingletonMono<CloseButton>.instance.closeButtonWasPressed();
state("Close clicked");
