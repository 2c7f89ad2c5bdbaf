// Replacement for the GameSparks SDK's base response types (GameSparks.Api.Responses), written from
// this project's callers only: each wraps the answer's data for the typed responses built on it.
using GameSparks.Core;

namespace GameSparks.Api.Responses
{
	public class LeaderboardDataResponse : GSTypedResponse
	{
		public LeaderboardDataResponse(GSData data) : base(data) {}

		public class _LeaderboardData : GSTypedResponse
		{
			public _LeaderboardData(GSData data) : base(data) {}
		}
	}

	public class AroundMeLeaderboardResponse : GSTypedResponse
	{
		public AroundMeLeaderboardResponse(GSData data) : base(data) {}
	}

	public class LogChallengeEventResponse : GSTypedResponse
	{
		public LogChallengeEventResponse(GSData data) : base(data) {}
	}
}
