// Stand-in for the game's own web server (not rebuilt, no network): answers WWW requests in the same process by the URL's path.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class GameServerStandIn
{
	// Every request received since launch: "path json" (the json= text URL-decoded), in order; each is also printed.
	public static List<string> Received = new List<string>();

	static int lastPlayerId;

	// api-player/create gives a new player id; api-player-level-status/create and api-buy-consumables/create keep the
	// report and answer ok; any other path answers null with "404 Not Found". The host part of the URL does not matter.
	public static string Request(string url, WWWForm form, out string error)
	{
		string path = url;
		int scheme = path.IndexOf("://");
		if (scheme >= 0)
		{
			path = path.Substring(scheme + 3);
			int slash = path.IndexOf('/');
			path = slash >= 0 ? path.Substring(slash) : "/";
		}
		string json = "";
		int question = path.IndexOf('?');
		if (question >= 0)
		{
			string query = path.Substring(question + 1);
			path = path.Substring(0, question);
			// The game writes json= last and unescaped, so the rest of the query is the json text.
			int at = query.StartsWith("json=") ? 0 : query.IndexOf("&json=");
			if (at >= 0)
			{
				json = Uri.UnescapeDataString(query.Substring(query.IndexOf("json=", at) + "json=".Length));
			}
		}
		Received.Add(path + " " + json);
		UnityPlayer.Print("[server] " + path + " " + json);

		error = null;
		if (path.EndsWith("/api-player/create"))
		{
			lastPlayerId++;
			return "{\"status\":\"ok\",\"id\":" + lastPlayerId + "}";
		}
		if (path.EndsWith("/api-player-level-status/create") || path.EndsWith("/api-buy-consumables/create"))
		{
			return "{\"status\":\"ok\"}";
		}
		error = "404 Not Found";
		return null;
	}
}
