/*
 * Keeps the cameras, map, screens, level manager, optics and several gameplay components switched
 * off from Awake until the hunt button is released over. At that point it turns them all on,
 * clears GameManager.isSceneStart and destroys its own object. The pro shop button is enabled only
 * once ProgressionHuntNumber is above 0. Releasing over it resets the ProShopManager screen flags
 * to the main pro shop, sets LoadingScene.levelName to "ProShop" and loads the scene named
 * "LoadingScene".
 */
using UnityEngine;

public class StartScene1 : MonoBehaviour {
	public GameObject fpsCamera;
	public GameObject gunCamera;
	public GameObject mapSystem;
	public GameObject GameManagerObject;
	public GameObject Screens;

		public GameObject playerCamera;
		public GameObject LevelMangerObject;
		public GameObject finalTerrain;
		public GameObject opticsGroup;



    public GUITexture huntButton;
    public GUITexture proShopButton;

    




    private void Awake()
    {
        
        
          fpsCamera.SetActive(false);
        gunCamera.SetActive(false);
        mapSystem.SetActive(false);
        Screens.SetActive(false);
        playerCamera.SetActive(false);
        GameManagerObject.GetComponent<PlayerControlScript>().enabled = false;
        GameManagerObject.GetComponent<MissionControl>().enabled = false;
        GameManagerObject.GetComponent<LightmapManager>().enabled = false;
        LevelMangerObject.SetActive(false);
        finalTerrain.GetComponent<RandomPopuliser>().enabled = false;
        opticsGroup.SetActive(false);

   }
    // Update is called once per frame
    void Update()
    {
        if (ProShopManager.ProgressionHuntNumber > 0)
        {
            proShopButton.GetComponent<GUITexture>().enabled = true;
        }
        else
        {
            proShopButton.GetComponent<GUITexture>().enabled = false;
        }
        // Both buttons are checked on release, not on press.
        if (Input.GetMouseButtonUp(0))
        {

            if (huntButton.HitTest(Input.mousePosition))
            {
                fpsCamera.SetActive(true);
                gunCamera.SetActive(true);
                mapSystem.SetActive(true);
                Screens.SetActive(true);
                playerCamera.SetActive(true);
                GameManager.isSceneStart = false;
                // Destroy takes effect at the end of the frame, so the enabling lines after it
                // still run.
                Destroy(this.gameObject);
		        GameManagerObject.GetComponent<PlayerControlScript>().enabled = true;
				GameManagerObject.GetComponent<MissionControl>().enabled = true;
				GameManagerObject.GetComponent<LightmapManager>().enabled = true;
												LevelMangerObject.SetActive(true);
												finalTerrain.GetComponent<RandomPopuliser>().enabled = true;
opticsGroup.SetActive(true);

            }
            if (proShopButton.HitTest(Input.mousePosition))
            {
                LoadingScene.levelName = "ProShop";
                ProShopManager.isMainProShop = true;
                ProShopManager.isBowClicked = false;
                ProShopManager.isBowUpgrade = false;
                ProShopManager.isArrowSelection = false;
                ProShopManager.isAreaSelection = false;
                ProShopManager.isLevelSelection = false;
                ProShopManager.isProShopPopup = false;
                // Makes sure the hunt number is at least 1 before entering the pro shop.
                if (ProShopManager.ProgressionHuntNumber == 0)
                {
                    ProShopManager.ProgressionHuntNumber = 1;
                    
                }
                  // Frees unused assets before the scene change to the loading scene, which is
                  // loaded after levelName has been set.
                  Resources.UnloadUnusedAssets();
                  Application.LoadLevel("LoadingScene");
            }
        }
    }
}
