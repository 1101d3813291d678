using UnityEngine;

/// <summary>
/// Sends the player's details (name, gender, balances, progress) to the player API, once each
/// time postPlayerDetails is raised, when online with a player id.
/// </summary>
public class PlayerDetailsPost : MonoBehaviour {

	public static bool postPlayerDetails;

	// Runs after every Update of the frame, so a raise from the shop's Start is sent that frame.
	void LateUpdate () {
		if (postPlayerDetails)
		{
			postPlayerDetails = false;
			if (CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID() != 0)
			{
				new WWW("http://game-backend.example/admin/api-player-details/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID() + "\",\"name\":\"" + BowHunterMemory.GetPlayerName() + "\",\"gender\":\"" + BowHunterMemory.GetPlayerGender() + "\",\"normal_currency\":\"" + BowHunterMemory.GetOBuck() + "\",\"premium_currency\":\"" + BowHunterMemory.GetGold() + "\",\"progression_hunt_num\":\"" + BowHunterMemory.GetProgressionHuntNumber() + "\",\"xp_level\":\"" + PlayerPrefs.GetInt("BowHunter_XPLevel") + "\",\"apikey\":\"YOUR_API_KEY\"}]}");
			}
		}
	}
}
