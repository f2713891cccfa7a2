// The start: does Unity's part for SceneManagetScript and prints what came of it.
using System;
using System.Reflection;
using EVP;
using UnityEngine;

// Builds a SceneManagetScript from new GameObjects and two start points at x 10 and 20, then
// stores the first argument as CurrentLevel. It runs the private Start by reflection, prints
// level, car and panel state, then presses and releases nitro and prints the EVP stub fields.
var s = new SceneManagetScript
{
    levels = new GameObject[] { new(), new() }, Vehiclepos = new[] { At(10), At(20) },
    CAR = new(), thirdpersoncontrols = new(), carcontrols = new(),
    vehiclacamera = new(), obejctivedialouge = new(), leveltext = new(), objectivetext = new(),
    TestingMood = args.Length > 1, TestingLevelNo = args.Length > 1 ? int.Parse(args[1]) : 0,
};
var input = new VehicleStandardInput();
var nitro = new VehicleNitro();
// args[0] is required and must parse as an integer; a second argument turns on TestingMood and
// sets TestingLevelNo.
PlayerPrefs.SetInt("CurrentLevel", int.Parse(args[0]));
s.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, null);
Console.WriteLine($"levels on: {s.levels[0].activeInHierarchy} {s.levels[1].activeInHierarchy}, {s.leveltext.text}, car at {s.CAR.transform.position.x}");
// Only public fields holding a single GameObject print, so the levels and Vehiclepos arrays are
// skipped.
foreach (var field in s.GetType().GetFields()) if (field.GetValue(s) is GameObject o) Console.WriteLine($"{field.Name} {o.activeInHierarchy}");
Console.WriteLine("objective: " + s.objectivetext.text);
s.NitroButtonClickedDown();
Console.WriteLine($"nitro held: race input {input.raceInput}, nitro {nitro.nitro}");
s.NitroButtonClickedUp();
Console.WriteLine($"nitro released: race input {input.raceInput}, nitro {nitro.nitro}");

static GameObject At(float x) { GameObject start = new(); start.transform.position.x = x; return start; }
