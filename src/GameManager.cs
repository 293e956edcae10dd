/*
 * A lazily created singleton that is not a MonoBehaviour and holds game state shared between
 * scenes. Selection screens write values such as currentLevel and isSceneActive, and scene scripts
 * read them later. Because the object lives in a static field, its values survive scene loads for
 * the whole run. It also saves an ad-removal flag and starts an iTween ping-pong scale effect.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager {
	
	/// <summary>
	/// This static reference keeps the single object alive for the life of the process, so scene
	/// changes leave its fields intact.
	/// </summary>
	private static GameManager instance;

	#region public variables

	public int LevelThreshold = 100;

	public int PlayerHealth = 50;
	
	public bool isAttackPos = true;

	public bool isSceneActive ;
	
	public bool isGameStart;
	
	public int NumOfEnemiesHit ;
	
	public int NoPassenger = 2;
	
	public int currentCamera;
	
	public Camera camera;
	
	public float FuelValue = 250f;
	
	public float WheelValue = 250f;
	
	public float EnginValue = 250f;

	public float ConstValue = 25f;
	
	public float steerAngle;
	
	public int timerTime;
	
	public int Money;
	
	/// <summary>
	/// Defaults to 2 until a track button overwrites it. Scene scripts read it to label and
	/// initialise the level.
	/// </summary>
	public int currentLevel = 2;
	
	public int mainMenuAdsCounter;
	
	public int finalSceneAdsCounter;
	
	public int numBoxes;
	
	public int selectedTrack = 1;
	
	public int SelSceneAdsCounter ;
	
	public int selectedMode = 2;
	
	public int numoflevel;
	
	public bool isNextLevelLoaded;
	
	public int pessngertobeactive = 1;
	
	public int selectedCar = 1;
	
	public bool IsFirstTime = true;

	public bool IsFirstTimeADMob;

	public bool isTheifCaught;

	public bool helpEnable = true;

	public bool ChangeVelocity;

	public int numofwhite = 1;

	public int taximodel = 1;
	
	public bool isReqProduct;

	public int Fuelrunning =250;

	public bool isbreakenable = true;

	public bool levelwin;

	public int speedcar;

	public int chartboostCounter;

	public bool isChartBoostEnable;

	public int score;
	
	public int controlls = 1;

	public int MapChange = 1;

	public int dropdown = 1;

	public int Texturenum = 2;
		
	private GameObject gameSound;
	
	public float levelprogress;
	
	public float Assinglevelprogress;
		
	public int addCounter;

	public bool restoreButtonClicked;
	
	public bool pauseStatus;
	
	public bool gameoverStatus;
	
	public bool startTimer;
	
	public bool countingStatus;

	public bool gameoverhitground;

	public int seconSceneAdsCounter;

	public int firstSceneAdsCounter;
	
	public int numofpessenger;
	
	public bool taskcomplete;
	
	public bool ispessangerloaded;

	public bool leveltrue;

	public bool pessengertrue;

	public bool left;

	public GameObject pessnger;

	public GameObject tutroil;

	public GameObject whitespot;

	public GameObject redspot;

	public GameObject pessngerinto;

	public bool right;
	
	#endregion

	#region Singltone call
	/// <summary>
	/// The private constructor makes Instance the only way to get an object.
	/// </summary>
	private GameManager () 
	{
		
	}
	public static GameManager Instance
	{
		get 
		{
			// Only the first access creates the object, and every later access returns that same
			// one.
			if (instance==null) 
			{
				instance = new GameManager();
			}
			
			return instance;
		}
	}
	#endregion
	#region Remove ads


	public void remove_ads()
	{
		// Writes a persistent true flag under this key through PlayerPrefsX, so it is kept across
		// sessions.
		PlayerPrefsX.SetBool("cts_unlock_remove_ads", true);
	}
	#endregion
	
	public void ZoomInOutModifier(GameObject pGameObject ,float pTime, float pScaleValueX, float pScaleValueY, float pScaleValueZ)
	{
		// Scales the object to the given size over pTime seconds, and pingPong then plays it back
		// and forth without end. For example, pTime 0.5 gives a half-second grow and a half-second
		// shrink, one pulse per second.
		iTween.ScaleTo(pGameObject,iTween.Hash("x",pScaleValueX, "y",pScaleValueY, "z",pScaleValueZ, "time",pTime , "loopType",iTween.LoopType.pingPong ));
	}
}
