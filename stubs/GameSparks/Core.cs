// Replacement for the GameSparks SDK's core types (GameSparks.Core), written from this project's
// callers only. Send hands the request to the in-memory service stand-in, GameSparksService.
using System;
using System.Collections;
using System.Collections.Generic;

namespace GameSparks.Core
{
	public class GSData
	{
		protected readonly Dictionary<string, object> values;

		public GSData() : this(new Dictionary<string, object>()) {}
		public GSData(Dictionary<string, object> values) { this.values = values; }

		public long? GetNumber(string key)
		{
			return this.values.TryGetValue(key, out object value) ? (long?)value : null;
		}

		public string GetString(string key)
		{
			return this.values.TryGetValue(key, out object value) ? (string)value : null;
		}

		public List<GSData> GetObjectList(string key)
		{
			return this.values.TryGetValue(key, out object value) ? (List<GSData>)value : null;
		}
	}

	public class GSObject : GSData
	{
		public GSObject(Dictionary<string, object> values) : base(values) {}
	}

	public class GSRequestData : GSData
	{
		public GSRequestData AddString(string key, string value) { this.values[key] = value; return this; }
		public GSRequestData AddBoolean(string key, bool value) { this.values[key] = value; return this; }
		public GSRequestData AddNumber(string key, long value) { this.values[key] = value; return this; }
		public GSRequestData AddStringList(string key, List<string> value) { this.values[key] = value; return this; }
	}

	public abstract class GSTypedRequest<TRequest, TResponse> where TResponse : GSTypedResponse
	{
		private readonly string requestType;
		protected readonly GSRequestData request = new GSRequestData();

		protected GSTypedRequest(string requestType) { this.requestType = requestType; }

		protected abstract GSTypedResponse BuildResponse(GSObject response);

		/// <summary>
		/// Calls back before returning, with the in-memory answer, unlike the GameSparks SDK, which
		/// sends the request to the server and calls back when the reply arrives.
		/// </summary>
		public void Send(Action<TResponse> callback)
		{
			GSObject answer = GameSparksService.Handle(this.requestType, this.request);
			callback((TResponse)this.BuildResponse(answer));
		}
	}

	public class GSTypedResponse
	{
		protected readonly GSData response;

		public GSTypedResponse(GSData data) { this.response = data; }
	}

	public class GSEnumerable<T> : IEnumerable<T>
	{
		private readonly List<GSData> rows;
		private readonly Func<GSData, T> wrap;

		public GSEnumerable(List<GSData> rows, Func<GSData, T> wrap)
		{
			this.rows = rows ?? new List<GSData>();
			this.wrap = wrap;
		}

		public IEnumerator<T> GetEnumerator()
		{
			foreach (GSData row in this.rows) yield return this.wrap(row);
		}

		IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
	}
}
