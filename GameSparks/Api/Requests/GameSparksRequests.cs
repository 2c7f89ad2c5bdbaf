/*
 * Builds typed GameSparks requests: each one presets a field on the shared request object when it
 * is constructed, and its chainable setters add more fields. The challenge-event request fixes its
 * event key. The two DHSL leaderboard requests default their short code and have an overload that
 * names a different board. Each class overrides BuildResponse to wrap the reply in its own
 * response type, the same type given as the second generic argument of GSTypedRequest, so the two
 * must stay in step. Every setter writes one key and returns the same instance, so calls can be
 * chained before sending.
 */
using System.Collections.Generic;
using GameSparks.Core;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	/// <summary>
	/// Logs a challenge event whose key is always ULN; the caller supplies the challenge instance
	/// and the NAME value.
	/// </summary>
	public class LogChallengeEventRequest_ULN : GSTypedRequest<LogChallengeEventRequest_ULN, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_ULN() : base("LogChallengeEventRequest")
		{
			// Written in the constructor, so no instance can be sent without this event key.
			request.AddString("eventKey", "ULN");
		}
		
		/// <summary>
		/// Wraps the raw reply in the generic challenge-event response, because this event has no
		/// typed fields of its own.
		/// </summary>
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse(response);
		}
	
		public LogChallengeEventRequest_ULN SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		/// <summary>
		/// Writes the value under the literal key NAME at the top level of the request, beside
		/// eventKey and challengeInstanceId.
		/// </summary>
		public LogChallengeEventRequest_ULN Set_NAME(string value)
		{
			request.AddString("NAME", value);
			return this;
		}
	}
}
namespace GameSparks.Api.Requests{
	public class LeaderboardDataRequest_DHSL : GSTypedRequest<LeaderboardDataRequest_DHSL, LeaderboardDataResponse_DHSL>
	{
		public LeaderboardDataRequest_DHSL() : base("LeaderboardDataRequest")
		{
			request.AddString("leaderboardShortCode", "DHSL");
		}
		
		/// <summary>
		/// Sets the given short code instead of DHSL, but the reply is still parsed with the DHSL
		/// row layout.
		/// </summary>
		public LeaderboardDataRequest_DHSL(string leaderboardShortCode) : base("LeaderboardDataRequest")
		{
			request.AddString("leaderboardShortCode", leaderboardShortCode);
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			// Returning the subclass is what makes the DHSL row accessors reachable from the
			// reply.
			return new LeaderboardDataResponse_DHSL(response);
		}
	
		public LeaderboardDataRequest_DHSL SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LeaderboardDataRequest_DHSL SetDontErrorOnNotSocial(bool dontErrorOnNotSocial)
		{
			request.AddBoolean("dontErrorOnNotSocial", dontErrorOnNotSocial);
			return this;
		}
		
		/// <summary>
		/// Counts go out as long through AddNumber, like includeFirst, includeLast and offset.
		/// </summary>
		public LeaderboardDataRequest_DHSL SetEntryCount(long entryCount)
		{
			request.AddNumber("entryCount", entryCount);
			return this;
		}
		
		public LeaderboardDataRequest_DHSL SetFriendIds(List<string> friendIds)
		{
			request.AddStringList("friendIds", friendIds);
			return this;
		}
		
		public LeaderboardDataRequest_DHSL SetIncludeFirst(long includeFirst)
		{
			request.AddNumber("includeFirst", includeFirst);
			return this;
		}
		
		public LeaderboardDataRequest_DHSL SetIncludeLast(long includeLast)
		{
			request.AddNumber("includeLast", includeLast);
			return this;
		}
		
		public LeaderboardDataRequest_DHSL SetOffset(long offset)
		{
			request.AddNumber("offset", offset);
			return this;
		}
		
		public LeaderboardDataRequest_DHSL SetSocial(bool social)
		{
			request.AddBoolean("social", social);
			return this;
		}
		
		public LeaderboardDataRequest_DHSL SetTeamIds(List<string> teamIds)
		{
			request.AddStringList("teamIds", teamIds);
			return this;
		}
		
		public LeaderboardDataRequest_DHSL SetTeamTypes(List<string> teamTypes)
		{
			request.AddStringList("teamTypes", teamTypes);
			return this;
		}
	}
}
namespace GameSparks.Api.Requests{
	/// <summary>
	/// Around-me form of the DHSL query; unlike the data request it has no offset or
	/// challenge-instance setter.
	/// </summary>
	public class AroundMeLeaderboardRequest_DHSL : GSTypedRequest<AroundMeLeaderboardRequest_DHSL, AroundMeLeaderboardResponse_DHSL>
	{
		public AroundMeLeaderboardRequest_DHSL() : base("AroundMeLeaderboardRequest")
		{
			request.AddString("leaderboardShortCode", "DHSL");
		}
		
		/// <summary>
		/// Same as the data request's overload: only the short code changes, and the reply type
		/// stays DHSL.
		/// </summary>
		public AroundMeLeaderboardRequest_DHSL(string leaderboardShortCode) : base("AroundMeLeaderboardRequest")
		{
			request.AddString("leaderboardShortCode", leaderboardShortCode);
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new AroundMeLeaderboardResponse_DHSL(response);
		}
	
		public AroundMeLeaderboardRequest_DHSL SetDontErrorOnNotSocial(bool dontErrorOnNotSocial)
		{
			request.AddBoolean("dontErrorOnNotSocial", dontErrorOnNotSocial);
			return this;
		}
		
		public AroundMeLeaderboardRequest_DHSL SetEntryCount(long entryCount)
		{
			request.AddNumber("entryCount", entryCount);
			return this;
		}
		
		public AroundMeLeaderboardRequest_DHSL SetFriendIds(List<string> friendIds)
		{
			request.AddStringList("friendIds", friendIds);
			return this;
		}
		
		public AroundMeLeaderboardRequest_DHSL SetIncludeFirst(long includeFirst)
		{
			request.AddNumber("includeFirst", includeFirst);
			return this;
		}
		
		public AroundMeLeaderboardRequest_DHSL SetIncludeLast(long includeLast)
		{
			request.AddNumber("includeLast", includeLast);
			return this;
		}
		
		public AroundMeLeaderboardRequest_DHSL SetSocial(bool social)
		{
			request.AddBoolean("social", social);
			return this;
		}
		
		public AroundMeLeaderboardRequest_DHSL SetTeamIds(List<string> teamIds)
		{
			request.AddStringList("teamIds", teamIds);
			return this;
		}
		
		public AroundMeLeaderboardRequest_DHSL SetTeamTypes(List<string> teamTypes)
		{
			request.AddStringList("teamTypes", teamTypes);
			return this;
		}
	}
}
