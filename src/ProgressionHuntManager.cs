using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Fills the progression hunt tables from a CSV asset in Awake, one column a table. Row 0 is the
/// header; data row i holds hunt i+1, so the readers index with ProgressionHuntNumber-1. Column 0
/// (the hunt number) and columns 1 to 3 (the texts, read by HuntListStringCSV) are not read here.
/// </summary>
public class ProgressionHuntManager : MonoBehaviour 
{
	
	public TextAsset csvFile;
	private string[,] grid;
	
	public static List<string> KillType;
	public static List<string> KillQuantity;
	public static List<string> LevelTimeLimit;
	public static List<string> PlayerLocation;
	public static List<string> ProgressionHuntReward_OBuck;
	public static List<string> ProgressionHuntReward_XP;
	public static List<string> GamePlayTime;
	public static List<string> Prog_Hunt_Recommended_Bow;
	public static List<string> Prog_Hunt_Recommended_Arrow;
	
	void Awake()
	{
		grid = CSVReader.SplitCsvGrid(csvFile.text);
		
		KillType = new List<string>();
		CreateItemList(KillType,4);
		
		KillQuantity = new List<string>();
		CreateItemList(KillQuantity,5);
		
		LevelTimeLimit = new List<string>();
		CreateItemList(LevelTimeLimit,6);
		
		PlayerLocation = new List<string>();
		CreateItemList(PlayerLocation,7);
		
		ProgressionHuntReward_OBuck = new List<string>();
		CreateItemList(ProgressionHuntReward_OBuck,8);
		
		ProgressionHuntReward_XP = new List<string>();
		CreateItemList(ProgressionHuntReward_XP,9);
		
		GamePlayTime = new List<string>();
		CreateItemList(GamePlayTime,10);
		
		Prog_Hunt_Recommended_Bow = new List<string>();
		CreateItemList(Prog_Hunt_Recommended_Bow,11);
		
		Prog_Hunt_Recommended_Arrow = new List<string>();
		CreateItemList(Prog_Hunt_Recommended_Arrow,12);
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
