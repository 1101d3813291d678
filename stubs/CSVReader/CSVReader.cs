// Stand-in for the community CSVReader script's SplitCsvGrid (plain stand-in, not the script): CSV text into grid[column, row], one spare column and row.
using System.Collections.Generic;
using System.Text;

public class CSVReader
{
	// Quoted fields may hold commas, line breaks and doubled quotes (""). Empty lines are skipped. The grid is one
	// column wider than the widest row and one row longer than the rows; cells past the data stay null.
	public static string[,] SplitCsvGrid(string csvText)
	{
		var rows = new List<List<string>>();
		var row = new List<string>();
		var field = new StringBuilder();
		bool quoted = false;
		bool lineHasText = false;
		int i = 0;
		while (i < csvText.Length)
		{
			char c = csvText[i];
			if (quoted)
			{
				if (c == '"')
				{
					if (i + 1 < csvText.Length && csvText[i + 1] == '"')
					{
						field.Append('"');
						i++;
					}
					else
					{
						quoted = false;
					}
				}
				else
				{
					field.Append(c);
				}
			}
			else if (c == '"')
			{
				quoted = true;
				lineHasText = true;
			}
			else if (c == ',')
			{
				row.Add(field.ToString());
				field.Length = 0;
				lineHasText = true;
			}
			else if (c == '\r' || c == '\n')
			{
				if (c == '\r' && i + 1 < csvText.Length && csvText[i + 1] == '\n')
				{
					i++;
				}
				if (lineHasText || field.Length > 0)
				{
					row.Add(field.ToString());
					rows.Add(row);
				}
				row = new List<string>();
				field.Length = 0;
				lineHasText = false;
			}
			else
			{
				field.Append(c);
			}
			i++;
		}
		if (lineHasText || field.Length > 0)
		{
			row.Add(field.ToString());
			rows.Add(row);
		}

		int width = 0;
		foreach (List<string> r in rows)
		{
			if (r.Count > width)
			{
				width = r.Count;
			}
		}
		var grid = new string[width + 1, rows.Count + 1];
		for (int y = 0; y < rows.Count; y++)
		{
			for (int x = 0; x < rows[y].Count; x++)
			{
				grid[x, y] = rows[y][x];
			}
		}
		return grid;
	}
}
