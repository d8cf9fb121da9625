// Stand-in for the game's highscore and jackpot server (the real one cannot be had): a small HTTP
// server on 127.0.0.1 that keeps the submitted scores and the jackpot in memory. It answers the
// paths that highscore.cs and jackpot.cs call (the path part of their URL fields); ident is taken
// as sent and not checked (the scripts send a fixed string, no hash).
// Usage: dotnet run --project stubs/ScoreServer [-- PORT]   (or env PORT; default 8090)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;

static class Program
{
	static readonly Dictionary<string, int> scores = new Dictionary<string, int>(); // best score of each name
	static float jackpot = 5000f;

	static int Main(string[] args)
	{
		string port = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("PORT") ?? "8090";
		string url = "http://127.0.0.1:" + port;
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add(url + "/");
		listener.Start();
		Console.WriteLine(url);
		while (true)
		{
			HttpListenerContext context = listener.GetContext();
			string path = context.Request.Url.AbsolutePath;
			var query = context.Request.QueryString;
			string answer = Answer(path, query["name"], query["score"], query["jackpot"]);
			Console.WriteLine(path + context.Request.Url.Query + " -> " + (answer ?? "404"));
			byte[] body = Encoding.UTF8.GetBytes(answer ?? "not found");
			context.Response.StatusCode = answer == null ? 404 : 200;
			context.Response.ContentType = "text/plain; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}

	static string Answer(string path, string name, string score, string jp)
	{
		switch (path)
		{
			case "/scores/submitScoredt.php": // name=…&score=…&ident=…
				name = (name ?? "").Replace(",", " "); // the list is split on ','
				int value = int.Parse(score ?? "0", CultureInfo.InvariantCulture);
				if (!scores.ContainsKey(name) || scores[name] < value)
					scores[name] = value;
				return "ok";
			case "/scores/senddtscore": // player=… : the five best as name,score, five times
				StringBuilder list = new StringBuilder();
				var best = scores.OrderByDescending(s => s.Value).Take(5).ToList();
				for (int i = 0; i < 5; i++)
					list.Append(i < best.Count ? best[i].Key + "," + best[i].Value + "," : "No Name,0,");
				return list.ToString();
			case "/scores/rankdt": // score=… : the rank that score takes among the names
				int mine = int.Parse(score ?? "0", CultureInfo.InvariantCulture);
				return (scores.Values.Count(s => s > mine) + 1).ToString(CultureInfo.InvariantCulture);
			case "/jackpot/sendjp_dt.php": // <anything>,<value>
				return "jackpot," + jackpot.ToString(CultureInfo.InvariantCulture);
			case "/jackpot/submit_jp_dt.php": // jackpot=…&ident=…
				jackpot = float.Parse(jp ?? "5000", CultureInfo.InvariantCulture);
				return "ok";
		}
		return null;
	}
}
