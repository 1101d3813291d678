// Stand-in for Unity 4's WWW and WWWForm (engine not rebuilt): no network; requests go to the game-server stand-in at once.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class WWWForm
	{
		internal readonly Dictionary<string, string> fields = new Dictionary<string, string>();
		internal readonly Dictionary<string, byte[]> binary = new Dictionary<string, byte[]>();

		public void AddField(string fieldName, string value) { fields[fieldName] = value; }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName) { binary[fieldName] = contents; }
	}

	public sealed class WWW
	{
		readonly string answer;
		readonly string failure;

		public WWW(string url) : this(url, null) { }

		public WWW(string url, WWWForm form)
		{
			this.url = url;
			string error;
			answer = GameServerStandIn.Request(url, form, out error);
			failure = answer == null ? (error ?? "no answer") : null;
		}

		public string url { get; private set; }
		/// <summary>
		/// Always true, since the constructor already answered; in Unity it stays false until the
		/// download completes.
		/// </summary>
		public bool isDone { get { return true; } }
		public string text { get { return answer ?? ""; } }
		public string error { get { return failure; } }
	}
}
