// Stand-in for the EVP vehicle package: only what SceneManagetScript calls.
using UnityEngine;

namespace EVP;

public class VehicleStandardInput : MonoBehaviour
{
    public int raceInput;
    public void SetRaceInput(int value) { raceInput = value; }
}

public class VehicleNitro : MonoBehaviour
{
    public bool nitro;
    public void NitroButtonClickedDown1() { nitro = true; }
    public void NitroButtonClickedUp1() { nitro = false; }
}
