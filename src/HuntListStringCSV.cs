using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Fills the hunt texts and the cash and invitational hunt tables from three CSV assets in Awake,
/// one column a table. In each file row 0 is the header and data row i holds hunt i+1, so the
/// readers index with the hunt number minus 1; column 0 (the hunt number) is not read.
/// Columns 1 to 7 are laid out alike in the three files.
/// </summary>
public class HuntListStringCSV : MonoBehaviour 
{
	
	public TextAsset progressionHuntCsv;
	public TextAsset cashHuntCsv;
	public TextAsset invitationalHuntCsv;
	private string[,] grid;
	
	public static List<string> ProgressionHuntLevelName;
	public static List<string> LevelObjective;
	public static List<string> ProgressionHuntDifficulty;
	
	public static List<string> CashHuntName;
	public static List<string> CashHuntObjective;
	public static List<string> CashHuntDifficultyLevel;
	public static List<string> CashHuntKillType;
	public static List<string> CashHuntKillQuantity;
	public static List<string> CashHuntTime;
	public static List<string> CashHuntPlayeyPosition;
	public static List<string> CashHuntMoney;
	public static List<string> CashHuntObjectiveVal;
	
	public static List<string> InvitationalHuntName;
	public static List<string> InvitationalHuntObjective;
	public static List<string> InvitationalHuntDifficultyLevel;
	public static List<string> InvitationalKillType;
	public static List<string> InvitationalHuntKillQuantity;
	public static List<string> InvitationalHuntTime;
	public static List<string> InvitationalHuntPlayeyPosition;
	public static List<string> InvitationalHuntXPReward;
	
	void Awake()
	{
		// The progression file is the one ProgressionHuntManager reads; only its texts are read here.
		grid = CSVReader.SplitCsvGrid(progressionHuntCsv.text);
		
		ProgressionHuntLevelName = new List<string>();
		CreateItemList(ProgressionHuntLevelName,1);
		
		LevelObjective = new List<string>();
		CreateItemList(LevelObjective,2);
		
		ProgressionHuntDifficulty = new List<string>();
		CreateItemList(ProgressionHuntDifficulty,3);
		
		grid = CSVReader.SplitCsvGrid(cashHuntCsv.text);
		
		CashHuntName = new List<string>();
		CreateItemList(CashHuntName,1);
		
		CashHuntObjective = new List<string>();
		CreateItemList(CashHuntObjective,2);
		
		CashHuntDifficultyLevel = new List<string>();
		CreateItemList(CashHuntDifficultyLevel,3);
		
		CashHuntKillType = new List<string>();
		CreateItemList(CashHuntKillType,4);
		
		CashHuntKillQuantity = new List<string>();
		CreateItemList(CashHuntKillQuantity,5);
		
		CashHuntTime = new List<string>();
		CreateItemList(CashHuntTime,6);
		
		CashHuntPlayeyPosition = new List<string>();
		CreateItemList(CashHuntPlayeyPosition,7);
		
		// The reward shown on the level selection page and the money target paid on a win are the
		// same value.
		CashHuntMoney = new List<string>();
		CreateItemList(CashHuntMoney,8);
		
		CashHuntObjectiveVal = new List<string>();
		CreateItemList(CashHuntObjectiveVal,8);
		
		grid = CSVReader.SplitCsvGrid(invitationalHuntCsv.text);
		
		InvitationalHuntName = new List<string>();
		CreateItemList(InvitationalHuntName,1);
		
		InvitationalHuntObjective = new List<string>();
		CreateItemList(InvitationalHuntObjective,2);
		
		InvitationalHuntDifficultyLevel = new List<string>();
		CreateItemList(InvitationalHuntDifficultyLevel,3);
		
		InvitationalKillType = new List<string>();
		CreateItemList(InvitationalKillType,4);
		
		InvitationalHuntKillQuantity = new List<string>();
		CreateItemList(InvitationalHuntKillQuantity,5);
		
		InvitationalHuntTime = new List<string>();
		CreateItemList(InvitationalHuntTime,6);
		
		InvitationalHuntPlayeyPosition = new List<string>();
		CreateItemList(InvitationalHuntPlayeyPosition,7);
		
		InvitationalHuntXPReward = new List<string>();
		CreateItemList(InvitationalHuntXPReward,8);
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
