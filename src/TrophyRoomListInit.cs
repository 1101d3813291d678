using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Fills the trophy room's equipment names and sprite ids from three CSV assets in Awake, one
/// column a table. Row 0 of each file is the header and column 0 holds the item number.
/// TrophyRoomManager reads BowName at bow-1 but ArrowName/ArrowID and SightName/SightID at the
/// arrow and sight number itself, so the bow file starts at bow 1 while the arrow and sight files
/// start at number 0 (nothing saved yet: the starter item).
/// </summary>
public class TrophyRoomListInit : MonoBehaviour 
{
	
	public TextAsset bowCsv;
	public TextAsset arrowCsv;
	public TextAsset sightCsv;
	private string[,] grid;
	
	public static List<string> BowName;
	public static List<string> ArrowName;
	public static List<string> ArrowID;
	public static List<string> SightName;
	public static List<string> SightID;
	
	void Awake()
	{
		grid = CSVReader.SplitCsvGrid(bowCsv.text);
		
		BowName = new List<string>();
		CreateItemList(BowName,1);
		
		grid = CSVReader.SplitCsvGrid(arrowCsv.text);
		
		ArrowName = new List<string>();
		CreateItemList(ArrowName,1);
		
		ArrowID = new List<string>();
		CreateItemList(ArrowID,2);
		
		grid = CSVReader.SplitCsvGrid(sightCsv.text);
		
		SightName = new List<string>();
		CreateItemList(SightName,1);
		
		SightID = new List<string>();
		CreateItemList(SightID,2);
	}
	
	
	public void CreateItemList(List<string> ItemList, int coloumn_number)
	{
		
		// Row 0 is skipped as a header. The grid has one spare row and column beyond the data,
		// so the exclusive upper bounds still reach every data cell.
		for (int j = 1; j < grid.GetUpperBound(1); j++) {
			ItemList.Add(grid [coloumn_number, j]);
		}
	}
	
}
