// Stand-in for the GameSparks cloud service (a game's server that can't be had here): it holds the
// leaderboards and challenge events in memory and answers each request from them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameSparks.Core
{
	public static class GameSparksService
	{
		// Each board's rows in rank order, by short code; the caller puts them in before sending.
		public static readonly Dictionary<string, List<GSData>> Leaderboards = new Dictionary<string, List<GSData>>();
		public static readonly List<GSData> ChallengeEvents = new List<GSData>();
		public static string PlayerId;

		public static GSObject Handle(string requestType, GSData request)
		{
			var answer = new Dictionary<string, object>();
			if (requestType == "LogChallengeEventRequest")
			{
				ChallengeEvents.Add(request);
				return new GSObject(answer);
			}
			string code = request.GetString("leaderboardShortCode");
			List<GSData> rows = Leaderboards.TryGetValue(code, out List<GSData> board) ? board : new List<GSData>();
			int count = (int)(request.GetNumber("entryCount") ?? rows.Count);
			int start = (int)(request.GetNumber("offset") ?? 0);
			if (requestType == "AroundMeLeaderboardRequest")
			{
				int me = rows.FindIndex(row => row.GetString("userId") == PlayerId);
				start = me < 0 ? rows.Count : Math.Max(0, Math.Min(me - count / 2, rows.Count - count));
			}
			answer["data"] = rows.Skip(start).Take(count).ToList();
			if (request.GetNumber("includeFirst") is long first)
				answer["first"] = rows.Take((int)first).ToList();
			if (request.GetNumber("includeLast") is long last)
				answer["last"] = rows.Skip(Math.Max(0, rows.Count - (int)last)).ToList();
			return new GSObject(answer);
		}
	}
}
