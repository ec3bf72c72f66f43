#:project ../BlockPuzzle.csproj
// Does the engine's part for the splash scene: opens it, runs frames of 0.1 s until a scene loads, and clicks Start on the network popup.
// ARG: a JSON file with the more-app list the ad server sends, or "offline"; with none the server sends no list.
using SDK;
using SDK.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

if (args.Length > 0 && args[0] == "offline")
    SDKStandIn.networkUp = false;
else if (args.Length > 0)
    SDKStandIn.moreApp = File.ReadAllText(args[0]);

var splash = new splControl { popupNetwork = new GameObject(), btnStartGame = new Button() };
splash.SendMessage("Awake");
splash.SendMessage("Start");
while (SceneManager.loadedScene < 0)
{
    MonoBehaviour.Frame(0.1f);
    if (splash.popupNetwork.activeSelf)
        splash.btnStartGame.onClick.Invoke();
}
Console.WriteLine($"At {MonoBehaviour.time:0.0} s scene {SceneManager.loadedScene} is loaded; more apps: {ConstantSdk.listMoreApp.Count}");
foreach (var app in ConstantSdk.listMoreApp)
    Console.WriteLine($"{app.id} | {app.name} | {app.package_name} | {app.url} | {app.icon}");
