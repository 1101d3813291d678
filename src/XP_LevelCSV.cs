/*
 * Parses csvFile into grid and fills XPLevelManager's thresholds from column 1 and its badge
 * sprite IDs from column 8.
 */
using System.Collections.Generic;
using UnityEngine;

public class XP_LevelCSV : MonoBehaviour 
{
	
	public TextAsset csvFile;
	private string[,] grid;
	
	XPLevelManager xpobj;
	
	void Awake()
	{
		grid = CSVReader.SplitCsvGrid(csvFile.text);
		
		XPLevelManager.XPLevelList = new List<string> ();
		CreateItemList(XPLevelManager.XPLevelList,1);
		
		XPLevelManager.XPLevelSpriteID = new List<string>();
		CreateItemList(XPLevelManager.XPLevelSpriteID,8);
		
		
		
	}
	
	
	/// <summary>
	/// grid is indexed [column, row]. Rows are read from 1, skipping row 0, and both loops stop
	/// before the upper bound, so the last row is never read.
	/// </summary>
	public void CreateItemList(List<string> ItemList, int coloumn_number)
	{
		
		for (int j = 1; j < grid.GetUpperBound(1); j++) {
            for (int i = 0; i < grid.GetUpperBound(0); i++) {
            
                if (i == coloumn_number) {
				
					ItemList.Add(grid [i, j]);
                	}
                }
            }
	}	

	void Update()
	{
	}
	
	
}
