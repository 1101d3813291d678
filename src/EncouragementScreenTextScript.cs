/*
 * Shows the end-of-hunt message on the encouragement screen. Once Update sees the shared fail or
 * level-up flag, it picks one line from Storage's fail or win string arrays and word-wraps it into
 * the GUIText. Fail messages depend on deer killed against the required quantity, neck hits and
 * the required kill type. Win messages depend on how much of the time limit was left, with a
 * random pick among some of them. FormatString measures the rendered text, so EncouragementText
 * must be assigned and Start must have set the wrap width first.
 */
using UnityEngine;
using System.Collections;

public class EncouragementScreenTextScript : MonoBehaviour {

	public GUIText EncouragementText;

	private string[] words;
	private ArrayList wordsList;
	private string result = string.Empty;
	private Rect TextSize;
	private int lineLength = 400;
	private int numberOfLines = 1;

	private int failedRand;
	private int winRand;
	 
	/// <summary>
	/// Local guards so each result branch in Update runs only on the first frame its shared flag is
	/// true, choosing the message once.
	/// </summary>
	private bool isLevelCompleted;
	private bool isLevelFailed;

	private float x;
	private float y;

	private bool isRand;

	// Use this for initialization
	void Start () {
		failedRand = 0;
		winRand = 0;
		isLevelCompleted = false;
		isLevelFailed = false;
		x = Screen.width / 1920.0f;
		y = Screen.height / 1200.0f;
		isRand=false;
		// Wrap width in pixels is half the screen width less 100, replacing the 400 default; e.g.
		// 860 on a 1920-wide screen.
		lineLength=(int)(Screen.width /2-100);
	}
	
	// Update is called once per frame
	void Update () {
	


		if (EncouragementScreenScript.isLevelFailed && !isLevelFailed) {
			Debug.Log("Result levelfailed "+GameManager.deerKilled);
			// No deer killed: a neck hit takes priority, then the required kill type, then the
			// required quantity.
			if(GameManager.deerKilled == 0)
			{
				if(MissionControl.neckHit){
					if(MissionControl.kill_quantity==1){
						FormatString(Storage.huntFailStrings[7]);
					}
					else if(MissionControl.kill_quantity==2){
						FormatString(Storage.huntFailStrings[11]);
					}
					else if(MissionControl.kill_quantity==3){
						FormatString(Storage.huntFailStrings[11]);
					}

				}

				else if(MissionControl.kill_type=="lung-or-heart")
				{
					FormatString(Storage.huntFailStrings[15]);
				}

				else if(MissionControl.kill_type=="heart")
				{
					FormatString(Storage.huntFailStrings[19]);
				}
				else if(MissionControl.kill_quantity==1){
					FormatString(Storage.huntFailStrings[0]);
				}
				else if(MissionControl.kill_quantity==2){
					FormatString(Storage.huntFailStrings[1]);
				}
				else if(MissionControl.kill_quantity==3){
					FormatString(Storage.huntFailStrings[3]);
				}
				else{
					FormatString(Storage.huntFailStrings[0]);
				}

			}
			// Some but not all required deer killed; if no condition matches, e.g. a quantity of 4
			// with no neck hit and a kill type other than the two named, no message is set.
			if(GameManager.deerKilled >= 1 && GameManager.deerKilled < MissionControl.kill_quantity)
			{
				if(MissionControl.neckHit){
					if(MissionControl.kill_quantity==1){
						FormatString(Storage.huntFailStrings[8]);
					}
					else if(MissionControl.kill_quantity==2){
						FormatString(Storage.huntFailStrings[8]);
					}
					else if(MissionControl.kill_quantity==3){
						FormatString(Storage.huntFailStrings[8]);
					}
					
				}
				
				else if(MissionControl.kill_type=="lung-or-heart")
				{
					FormatString(Storage.huntFailStrings[14]);
				}
				
				else if(MissionControl.kill_type=="heart")
				{
					FormatString(Storage.huntFailStrings[18]);
				}
				else if(MissionControl.kill_quantity==2){
					FormatString(Storage.huntFailStrings[2]);
				}
				else if(MissionControl.kill_quantity==3){
					FormatString(Storage.huntFailStrings[4]);
				}
			}
			
			isLevelFailed = true;
		}
		else if (EncouragementScreenScript.isLevelUp && !isLevelCompleted) {
			if(!isRand){
				isRand=true;
				int timeVal=getTimeVal();
				int currentTime=getTimeRemaining();

				int getResultStringIndex=0;

				// timeVal is the share of the time limit still left, in percent; more than half
				// left gets the faster hunters' message.
				if(timeVal>50){
					winRand=7;
					FormatString (Storage.huntWinStrings[winRand]);
				}
				else{
					// currentTime here is the whole seconds still left; under 10 falls to the last
					// branch.
					if(currentTime>15){
						// Integer Random.Range excludes its upper bound, so this gives 0, 1 or 2
						// with equal chance.
						getResultStringIndex=Random.Range(0,3);

						if(getResultStringIndex==0){

							FormatString (Storage.huntWinStrings[6]);
						}
						else if(getResultStringIndex==1){

							FormatString (Storage.huntWinStrings[1]);
						}
						else if(getResultStringIndex==2){
							
							FormatString (Storage.huntWinStrings[3]);
						}
						else{
							FormatString (Storage.huntWinStrings [3]);	
						}



						
					}
					else if(currentTime>=10 && currentTime<=15){
						// Gives only 0 or 1, so messages 4 and 3 each appear half the time.
						getResultStringIndex=Random.Range(0,2);
						
						if(getResultStringIndex==0){
							FormatString (Storage.huntWinStrings[4]);
						}
						else if(getResultStringIndex==1){
							FormatString (Storage.huntWinStrings[3]);
						}
						else if(getResultStringIndex==2){
							FormatString (Storage.huntWinStrings[4]);
						}
						else{

							FormatString (Storage.huntWinStrings [3]);	
						}
					}
					else{
						getResultStringIndex=Random.Range(0,3);
						
						if(getResultStringIndex==0){
							FormatString (Storage.huntWinStrings[0]);
						}
						else if(getResultStringIndex==1){
							FormatString (Storage.huntWinStrings[1]);
						}
						else if(getResultStringIndex==2){
							FormatString (Storage.huntWinStrings[5]);
						}
						else{

							FormatString (Storage.huntWinStrings [0]);	
						}
						
					}
				}
			}
			isLevelCompleted = true;
			
			
			
		}
	}

	/// <summary>
	/// Percent of the time limit still left, reading HuntTimeLimit as M:SS with one minute digit.
	/// Since timeTaken is the limit minus currentTime, the result is currentTime*100/limit,
	/// truncated; e.g. "2:30" with 90 s left gives 9000/150 = 60.
	/// </summary>
	int getTimeVal(){

		string rawString=MissionControl.HuntTimeLimit();
		int minutes=int.Parse(rawString.Substring(0,1));
		int seconds=int.Parse (rawString.Substring(2,2));

		int timeLimit= (minutes *60 + seconds);

		int timeTaken=timeLimit -MissionControl.currentTime;

		int timeVal=(timeLimit-timeTaken)*100/timeLimit;


	return timeVal;
	}

	/// <summary>
	/// Same parsing as getTimeVal; the result reduces to MissionControl.currentTime in seconds.
	/// </summary>
	int getTimeRemaining(){
		string rawString=MissionControl.HuntTimeLimit();
		int minutes=int.Parse(rawString.Substring(0,1));
		int seconds=int.Parse (rawString.Substring(2,2));
		
		int timeLimit= (minutes *60 + seconds);
		
		int timeTaken=timeLimit -MissionControl.currentTime;

		return timeLimit-timeTaken;
	}

	/// <summary>
	/// Builds the text one word at a time and writes it into the GUIText after each step, so
	/// GetScreenRect reports the current rendered width.
	/// </summary>
	void FormatString(string text){
		//Autowrap
		words = text.Split(new char[] { ' ' });
		result = string.Empty;
		for (int index = 0; index < words.Length; ++index)
		{	
			string currentWord=words[index].Trim();

			if(index==0){
						result=words[0];
						
						EncouragementText.text = result;

			}
			if(index>0){
				result+=" "+currentWord;
				
				EncouragementText.text = result;
			}
			TextSize = EncouragementText.GetScreenRect();
			
			if (TextSize.width > lineLength)
			{
				// An overflowing last word is cut off the end and re-added after a line break; its
				// preceding space stays at the end of the previous line.
				result=result.Substring(0,result.Length-currentWord.Length);
				result+="\n"+currentWord;
				numberOfLines++;
								
				EncouragementText.text = result;
			}
		
			
		}
	

	}
}
