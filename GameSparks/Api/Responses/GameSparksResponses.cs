/*
 * Describes the reply shapes for three leaderboards, DHSL, HSL and HLL, and for HSL and HLL also
 * the typed requests that fetch them. Each board has an entry class that reads its own columns out
 * of one GSData row. Each board also has data and around-me response classes whose properties take
 * the object lists under "data", "first" and "last" and wrap every row in that entry class. The
 * requests set a default short code and chainable fields, and their BuildResponse returns the
 * matching response class, which exposes those board-specific accessors. Nothing is cached: every
 * property get reads the underlying response again.
 */
using System.Collections.Generic;
using GameSparks.Core;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Responses
{
	/// <summary>
	/// One DHSL row: it keeps the standard leaderboard entry fields from its base and adds the
	/// board's columns, read by their uppercase keys from the row's own data.
	/// </summary>
	public class _LeaderboardEntry_DHSL : LeaderboardDataResponse._LeaderboardData
	{
		public _LeaderboardEntry_DHSL(GSData data) : base(data){}
		/// <summary>
		/// Numeric columns are nullable long, so test HasValue before using them.
		/// </summary>
		public long? SCORE{
			get { return response.GetNumber("SCORE"); }
		}
		public string TYPE{
			// TYPE is the only text column on this board; the other four are numbers.
			get { return response.GetString("TYPE"); }
		}
		public long? DAY{
			get { return response.GetNumber("DAY"); }
		}
		public long? CHECK1{
			get { return response.GetNumber("CHECK1"); }
		}
		public long? CHECK2{
			get { return response.GetNumber("CHECK2"); }
		}
	}

	/// <summary>
	/// Data-request reply for DHSL; its properties re-read the raw lists and present each object as
	/// a DHSL row.
	/// </summary>
	public class LeaderboardDataResponse_DHSL : LeaderboardDataResponse
	{
		public LeaderboardDataResponse_DHSL(GSData data) : base(data){}

		public GSEnumerable<_LeaderboardEntry_DHSL> Data_DHSL{
			// Builds a new enumerable on every get, passing each object in the data list through
			// the lambda to make a row; keep the result if it is walked more than once.
			get { return new GSEnumerable<_LeaderboardEntry_DHSL>(response.GetObjectList("data"), (data) => { return new _LeaderboardEntry_DHSL(data); }); }
		}

		public GSEnumerable<_LeaderboardEntry_DHSL> First_DHSL{
			// Reads the list under the key first, the name that pairs with the includeFirst
			// request field.
			get { return new GSEnumerable<_LeaderboardEntry_DHSL>(response.GetObjectList("first"), (data) => { return new _LeaderboardEntry_DHSL(data); }); }
		}

		public GSEnumerable<_LeaderboardEntry_DHSL> Last_DHSL{
			// Reads the list under the key last, the name that pairs with the includeLast request
			// field.
			get { return new GSEnumerable<_LeaderboardEntry_DHSL>(response.GetObjectList("last"), (data) => { return new _LeaderboardEntry_DHSL(data); }); }
		}
	}

	/// <summary>
	/// Around-me reply for DHSL with the same three row accessors as the data reply; the two
	/// classes share no code, so a change to one has to be repeated in the other.
	/// </summary>
	public class AroundMeLeaderboardResponse_DHSL : AroundMeLeaderboardResponse
	{
		public AroundMeLeaderboardResponse_DHSL(GSData data) : base(data){}

		public GSEnumerable<_LeaderboardEntry_DHSL> Data_DHSL{
			// Same mapping as the data reply: a fresh enumerable over the data list on each
			// access.
			get { return new GSEnumerable<_LeaderboardEntry_DHSL>(response.GetObjectList("data"), (data) => { return new _LeaderboardEntry_DHSL(data); }); }
		}

		public GSEnumerable<_LeaderboardEntry_DHSL> First_DHSL{
			get { return new GSEnumerable<_LeaderboardEntry_DHSL>(response.GetObjectList("first"), (data) => { return new _LeaderboardEntry_DHSL(data); }); }
		}

		public GSEnumerable<_LeaderboardEntry_DHSL> Last_DHSL{
			get { return new GSEnumerable<_LeaderboardEntry_DHSL>(response.GetObjectList("last"), (data) => { return new _LeaderboardEntry_DHSL(data); }); }
		}
	}
}
namespace GameSparks.Api.Requests {
	/// <summary>
	/// Data request for the HSL board, built like the DHSL one: default short code, an overload for
	/// another board, and chainable fields.
	/// </summary>
	public class LeaderboardDataRequest_HSL : GSTypedRequest<LeaderboardDataRequest_HSL, LeaderboardDataResponse_HSL>
	{
		public LeaderboardDataRequest_HSL() : base("LeaderboardDataRequest")
		{
			request.AddString("leaderboardShortCode", "HSL");
		}
		
		/// <summary>
		/// When this overload names another board, the reply is still read as HSL rows.
		/// </summary>
		public LeaderboardDataRequest_HSL(string leaderboardShortCode) : base("LeaderboardDataRequest")
		{
			request.AddString("leaderboardShortCode", leaderboardShortCode);
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			// Must return the same type named in the generic argument above, or callers lose the
			// HSL accessors.
			return new LeaderboardDataResponse_HSL(response);
		}
	
		public LeaderboardDataRequest_HSL SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LeaderboardDataRequest_HSL SetDontErrorOnNotSocial(bool dontErrorOnNotSocial)
		{
			request.AddBoolean("dontErrorOnNotSocial", dontErrorOnNotSocial);
			return this;
		}
		
		public LeaderboardDataRequest_HSL SetEntryCount(long entryCount)
		{
			request.AddNumber("entryCount", entryCount);
			return this;
		}
		
		public LeaderboardDataRequest_HSL SetFriendIds(List<string> friendIds)
		{
			request.AddStringList("friendIds", friendIds);
			return this;
		}
		
		public LeaderboardDataRequest_HSL SetIncludeFirst(long includeFirst)
		{
			request.AddNumber("includeFirst", includeFirst);
			return this;
		}
		
		public LeaderboardDataRequest_HSL SetIncludeLast(long includeLast)
		{
			request.AddNumber("includeLast", includeLast);
			return this;
		}
		
		/// <summary>
		/// Only the data requests have an offset; the around-me requests have no such setter.
		/// </summary>
		public LeaderboardDataRequest_HSL SetOffset(long offset)
		{
			request.AddNumber("offset", offset);
			return this;
		}
		
		public LeaderboardDataRequest_HSL SetSocial(bool social)
		{
			request.AddBoolean("social", social);
			return this;
		}
		
		public LeaderboardDataRequest_HSL SetTeamIds(List<string> teamIds)
		{
			request.AddStringList("teamIds", teamIds);
			return this;
		}
		
		public LeaderboardDataRequest_HSL SetTeamTypes(List<string> teamTypes)
		{
			request.AddStringList("teamTypes", teamTypes);
			return this;
		}
	}
}
namespace GameSparks.Api.Requests {

	/// <summary>
	/// Around-me form of the HSL query; its field setters match the data request except offset and
	/// challenge instance.
	/// </summary>
	public class AroundMeLeaderboardRequest_HSL : GSTypedRequest<AroundMeLeaderboardRequest_HSL, AroundMeLeaderboardResponse_HSL>
	{
		public AroundMeLeaderboardRequest_HSL() : base("AroundMeLeaderboardRequest")
		{
			request.AddString("leaderboardShortCode", "HSL");
		}
		
		public AroundMeLeaderboardRequest_HSL(string leaderboardShortCode) : base("AroundMeLeaderboardRequest")
		{
			request.AddString("leaderboardShortCode", leaderboardShortCode);
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			// Wraps the reply so the HSL row accessors are available to the caller.
			return new AroundMeLeaderboardResponse_HSL(response);
		}
	
		public AroundMeLeaderboardRequest_HSL SetDontErrorOnNotSocial(bool dontErrorOnNotSocial)
		{
			request.AddBoolean("dontErrorOnNotSocial", dontErrorOnNotSocial);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HSL SetEntryCount(long entryCount)
		{
			request.AddNumber("entryCount", entryCount);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HSL SetFriendIds(List<string> friendIds)
		{
			request.AddStringList("friendIds", friendIds);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HSL SetIncludeFirst(long includeFirst)
		{
			request.AddNumber("includeFirst", includeFirst);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HSL SetIncludeLast(long includeLast)
		{
			request.AddNumber("includeLast", includeLast);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HSL SetSocial(bool social)
		{
			request.AddBoolean("social", social);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HSL SetTeamIds(List<string> teamIds)
		{
			request.AddStringList("teamIds", teamIds);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HSL SetTeamTypes(List<string> teamTypes)
		{
			request.AddStringList("teamTypes", teamTypes);
			return this;
		}
	}
}
namespace GameSparks.Api.Responses {

	/// <summary>
	/// One HSL row; MAP is text and SCORE, LEVEL, CHECK1 and CHECK2 are nullable long.
	/// </summary>
	public class _LeaderboardEntry_HSL : LeaderboardDataResponse._LeaderboardData
	{
		public _LeaderboardEntry_HSL(GSData data) : base(data){}
		public long? SCORE{
			get { return response.GetNumber("SCORE"); }
		}
		public string MAP{
			get { return response.GetString("MAP"); }
		}
		public long? LEVEL{
			get { return response.GetNumber("LEVEL"); }
		}
		public long? CHECK1{
			get { return response.GetNumber("CHECK1"); }
		}
		public long? CHECK2{
			get { return response.GetNumber("CHECK2"); }
		}
	}
	/// <summary>
	/// Data-request reply for HSL, exposing the three lists as HSL rows.
	/// </summary>
	public class LeaderboardDataResponse_HSL : LeaderboardDataResponse
	{
		public LeaderboardDataResponse_HSL(GSData data) : base(data){}

		public GSEnumerable<_LeaderboardEntry_HSL> Data_HSL{
			// A new enumerable is built on every get, with each object in the data list wrapped as
			// an HSL row.
			get { return new GSEnumerable<_LeaderboardEntry_HSL>(response.GetObjectList("data"), (data) => { return new _LeaderboardEntry_HSL(data); }); }
		}
		public GSEnumerable<_LeaderboardEntry_HSL> First_HSL{
			get { return new GSEnumerable<_LeaderboardEntry_HSL>(response.GetObjectList("first"), (data) => { return new _LeaderboardEntry_HSL(data); }); }
		}
		public GSEnumerable<_LeaderboardEntry_HSL> Last_HSL{
			get { return new GSEnumerable<_LeaderboardEntry_HSL>(response.GetObjectList("last"), (data) => { return new _LeaderboardEntry_HSL(data); }); }
		}
	}

	/// <summary>
	/// Around-me reply for HSL; it mirrors the data reply line for line, so keep the two in step.
	/// </summary>
	public class AroundMeLeaderboardResponse_HSL : AroundMeLeaderboardResponse
	{
		public AroundMeLeaderboardResponse_HSL(GSData data) : base(data){}

		public GSEnumerable<_LeaderboardEntry_HSL> Data_HSL{
			get { return new GSEnumerable<_LeaderboardEntry_HSL>(response.GetObjectList("data"), (data) => { return new _LeaderboardEntry_HSL(data); }); }
		}
		public GSEnumerable<_LeaderboardEntry_HSL> First_HSL{
			get { return new GSEnumerable<_LeaderboardEntry_HSL>(response.GetObjectList("first"), (data) => { return new _LeaderboardEntry_HSL(data); }); }
		}
		public GSEnumerable<_LeaderboardEntry_HSL> Last_HSL{
			// Reads the list under last, wrapping each object as an HSL row.
			get { return new GSEnumerable<_LeaderboardEntry_HSL>(response.GetObjectList("last"), (data) => { return new _LeaderboardEntry_HSL(data); }); }
		}
	}
}
namespace GameSparks.Api.Requests {

	/// <summary>
	/// Data request for the HLL board, with HLL as the default short code.
	/// </summary>
	public class LeaderboardDataRequest_HLL : GSTypedRequest<LeaderboardDataRequest_HLL, LeaderboardDataResponse_HLL>
	{
		public LeaderboardDataRequest_HLL() : base("LeaderboardDataRequest")
		{
			request.AddString("leaderboardShortCode", "HLL");
		}
		
		/// <summary>
		/// Another board can be named here, but the reply is still read as HLL rows.
		/// </summary>
		public LeaderboardDataRequest_HLL(string leaderboardShortCode) : base("LeaderboardDataRequest")
		{
			request.AddString("leaderboardShortCode", leaderboardShortCode);
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			// Wraps the reply in the HLL data response that the generic argument names.
			return new LeaderboardDataResponse_HLL(response);
		}
	
		public LeaderboardDataRequest_HLL SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LeaderboardDataRequest_HLL SetDontErrorOnNotSocial(bool dontErrorOnNotSocial)
		{
			request.AddBoolean("dontErrorOnNotSocial", dontErrorOnNotSocial);
			return this;
		}
		
		public LeaderboardDataRequest_HLL SetEntryCount(long entryCount)
		{
			request.AddNumber("entryCount", entryCount);
			return this;
		}
		
		public LeaderboardDataRequest_HLL SetFriendIds(List<string> friendIds)
		{
			request.AddStringList("friendIds", friendIds);
			return this;
		}
		
		public LeaderboardDataRequest_HLL SetIncludeFirst(long includeFirst)
		{
			request.AddNumber("includeFirst", includeFirst);
			return this;
		}
		
		public LeaderboardDataRequest_HLL SetIncludeLast(long includeLast)
		{
			request.AddNumber("includeLast", includeLast);
			return this;
		}
		
		public LeaderboardDataRequest_HLL SetOffset(long offset)
		{
			request.AddNumber("offset", offset);
			return this;
		}
		
		public LeaderboardDataRequest_HLL SetSocial(bool social)
		{
			request.AddBoolean("social", social);
			return this;
		}
		
		public LeaderboardDataRequest_HLL SetTeamIds(List<string> teamIds)
		{
			request.AddStringList("teamIds", teamIds);
			return this;
		}
		
		public LeaderboardDataRequest_HLL SetTeamTypes(List<string> teamTypes)
		{
			request.AddStringList("teamTypes", teamTypes);
			return this;
		}
	}
}
namespace GameSparks.Api.Requests {

	/// <summary>
	/// Around-me form of the HLL query, with no offset or challenge-instance setter.
	/// </summary>
	public class AroundMeLeaderboardRequest_HLL : GSTypedRequest<AroundMeLeaderboardRequest_HLL, AroundMeLeaderboardResponse_HLL>
	{
		public AroundMeLeaderboardRequest_HLL() : base("AroundMeLeaderboardRequest")
		{
			request.AddString("leaderboardShortCode", "HLL");
		}
		
		public AroundMeLeaderboardRequest_HLL(string leaderboardShortCode) : base("AroundMeLeaderboardRequest")
		{
			request.AddString("leaderboardShortCode", leaderboardShortCode);
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			// Wraps the reply in the HLL around-me response.
			return new AroundMeLeaderboardResponse_HLL(response);
		}
	
		public AroundMeLeaderboardRequest_HLL SetDontErrorOnNotSocial(bool dontErrorOnNotSocial)
		{
			request.AddBoolean("dontErrorOnNotSocial", dontErrorOnNotSocial);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HLL SetEntryCount(long entryCount)
		{
			request.AddNumber("entryCount", entryCount);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HLL SetFriendIds(List<string> friendIds)
		{
			request.AddStringList("friendIds", friendIds);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HLL SetIncludeFirst(long includeFirst)
		{
			request.AddNumber("includeFirst", includeFirst);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HLL SetIncludeLast(long includeLast)
		{
			request.AddNumber("includeLast", includeLast);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HLL SetSocial(bool social)
		{
			request.AddBoolean("social", social);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HLL SetTeamIds(List<string> teamIds)
		{
			request.AddStringList("teamIds", teamIds);
			return this;
		}
		
		public AroundMeLeaderboardRequest_HLL SetTeamTypes(List<string> teamTypes)
		{
			request.AddStringList("teamTypes", teamTypes);
			return this;
		}
	}
}
namespace GameSparks.Api.Responses {

	/// <summary>
	/// HLL rows carry only LEVEL and MAP, with no SCORE or check columns, unlike the other two
	/// boards.
	/// </summary>
	public class _LeaderboardEntry_HLL : LeaderboardDataResponse._LeaderboardData
	{
		public _LeaderboardEntry_HLL(GSData data) : base(data){}
		public long? LEVEL{
			get { return response.GetNumber("LEVEL"); }
		}
		public string MAP{
			get { return response.GetString("MAP"); }
		}
	}
	/// <summary>
	/// Data-request reply for HLL, exposing the three lists as HLL rows.
	/// </summary>
	public class LeaderboardDataResponse_HLL : LeaderboardDataResponse
	{
		public LeaderboardDataResponse_HLL(GSData data) : base(data){}

		public GSEnumerable<_LeaderboardEntry_HLL> Data_HLL{
			// A new enumerable is built on every get, with each object in the data list wrapped as
			// an HLL row.
			get { return new GSEnumerable<_LeaderboardEntry_HLL>(response.GetObjectList("data"), (data) => { return new _LeaderboardEntry_HLL(data); }); }
		}
		public GSEnumerable<_LeaderboardEntry_HLL> First_HLL{
			get { return new GSEnumerable<_LeaderboardEntry_HLL>(response.GetObjectList("first"), (data) => { return new _LeaderboardEntry_HLL(data); }); }
		}
		public GSEnumerable<_LeaderboardEntry_HLL> Last_HLL{
			get { return new GSEnumerable<_LeaderboardEntry_HLL>(response.GetObjectList("last"), (data) => { return new _LeaderboardEntry_HLL(data); }); }
		}
	}

	/// <summary>
	/// Around-me reply for HLL, identical in shape to the data reply.
	/// </summary>
	public class AroundMeLeaderboardResponse_HLL : AroundMeLeaderboardResponse
	{
		public AroundMeLeaderboardResponse_HLL(GSData data) : base(data){}

		public GSEnumerable<_LeaderboardEntry_HLL> Data_HLL{
			get { return new GSEnumerable<_LeaderboardEntry_HLL>(response.GetObjectList("data"), (data) => { return new _LeaderboardEntry_HLL(data); }); }
		}
		public GSEnumerable<_LeaderboardEntry_HLL> First_HLL{
			get { return new GSEnumerable<_LeaderboardEntry_HLL>(response.GetObjectList("first"), (data) => { return new _LeaderboardEntry_HLL(data); }); }
		}
		public GSEnumerable<_LeaderboardEntry_HLL> Last_HLL{
			// Reads the list under last, wrapping each object as an HLL row.
			get { return new GSEnumerable<_LeaderboardEntry_HLL>(response.GetObjectList("last"), (data) => { return new _LeaderboardEntry_HLL(data); }); }
		}
	}
}
