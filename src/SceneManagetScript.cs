/*
 * On scene start, shows only the level given by the saved number or the testing override, moves
 * the car to that level's spawn point and picks on-foot or vehicle controls. The nitro handlers
 * pass a UI button's press and release to the car's input and nitro components.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using EVP;

public class SceneManagetScript : MonoBehaviour
{
    public bool TestingMood;
    public int TestingLevelNo;
    public GameObject[] levels;
    public GameObject[] Vehiclepos;
    public GameObject CAR;
    public GameObject thirdpersoncontrols;
    public GameObject carcontrols;
    public GameObject vehiclacamera;
    public GameObject obejctivedialouge;
    public Text leveltext;
    public Text objectivetext;


    void Start()
    {
        obejctivedialouge.SetActive(true);
        foreach (GameObject item in levels)
        {
            item.SetActive(false);
        }
        // Level numbers start at 1, so level 3 uses index 2 of both levels and Vehiclepos, and the
        // number must not exceed either array's length.
        int levelno = PlayerPrefs.GetInt("CurrentLevel", 1);



        if (TestingMood)
        {
            levelno = TestingLevelNo;
        }
        CAR.transform.position = Vehiclepos[levelno-1].transform.position;
        CAR.transform.rotation = Vehiclepos[levelno-1].transform.rotation;
        levels[levelno-1].SetActive(true);
        leveltext.text = "Level " + levelno.ToString();
        // Only level 1 starts on foot, so the car is hidden there after being placed.
        if (levels[0].activeInHierarchy)
        {
            thirdpersoncontrols.SetActive(true);
            carcontrols.SetActive(false);
            vehiclacamera.SetActive(false);
            objectivetext.text = "Follow the Giving Instructions";
            CAR.SetActive(false);
        }
        else
        {
            thirdpersoncontrols.SetActive(false);
            carcontrols.SetActive(true);
            vehiclacamera.SetActive(true);
        }
    }
    public void NitroButtonClickedDown()
    {
        // Press sets race input to 1 and release resets it to 0, so the two handlers work as a
        // pair.
        FindObjectOfType<VehicleStandardInput>().SetRaceInput(1);
        FindObjectOfType<VehicleNitro>().NitroButtonClickedDown1();
    }
    public void NitroButtonClickedUp()
    {
        FindObjectOfType<VehicleStandardInput>().SetRaceInput(0);
        FindObjectOfType<VehicleNitro>().NitroButtonClickedUp1();
    }
}
