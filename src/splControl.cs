/*
 * Runs the splash scene by starting the ad SDK and waiting for its finish event. On finish it
 * parses the more-apps JSON into ConstantSdk.listMoreApp, requests the start_app interstitial, and
 * loads scene 1 after 0.4 seconds. A seven-second fallback coroutine runs alongside; if the SDK
 * has not finished by then, it shows a network popup whose button loads scene 1. The finish
 * handler cancels that fallback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using SimpleJSON;
using SDK.Api;

public class splControl : MonoBehaviour {

    public InterstitialAdControl interAdControl;
    public GameObject popupNetwork;
    public Button btnStartGame;

    private Coroutine networkErrorRoutine;

    // Use this for initialization
    void Awake()
    {
        // The popup stays hidden until the fallback timer shows it.
        popupNetwork.SetActive(false);

        interAdControl = new InterstitialAdControl();
        // Started before startSDK, so a finish raised synchronously can stop it.
        networkErrorRoutine = StartCoroutine(RunGameonNetWorkError());

        //Init SDK
        ConstantSdk.sdkControl = new SDKControl();
        ConstantSdk.sdkControl.onFinish += HandleOnFinish;
        ConstantSdk.sdkControl.startSDK();
    }

    void Start()
    {
    }

    void OnDestroy()
    {
        // Unsubscribing stops the static SDK object from calling this handler after the splash
        // object is destroyed.
        ConstantSdk.sdkControl.onFinish -= HandleOnFinish;
    }

    IEnumerator RunGameonNetWorkError()
    {
        yield return new WaitForSeconds(7);
        popupNetwork.SetActive(true);
        // The listener is only added after the timeout, so earlier clicks do not run this load.
        btnStartGame.onClick.AddListener(TaskOnClick);
    }
    void TaskOnClick()
    {
        SceneManager.LoadScene(1);
    }

    IEnumerator StartGame()
    {
        yield return new WaitForSeconds(0.4f);
        SceneManager.LoadScene(1);
    }

    public void HandleOnFinish(object sender, EventArgs args)
    {
        string listMoreApp = ConstantSdk.sdkControl.getMoreApp();
        // A null list skips parsing and leaves any earlier list in place; a non-null one replaces
        // it.
        if (listMoreApp != null)
            {
                ConstantSdk.listMoreApp = new List<MoreAppObject>();
                JSONArray array = JSON.Parse(listMoreApp).AsArray;
                // Each array element becomes one entry; info and status stay unset.
                foreach (JSONNode value in array.Childs)
                {
                    MoreAppObject moreApp = new MoreAppObject();
                    moreApp.icon = value["icon"].Value;
                    moreApp.name = value["name"].Value;
                    moreApp.id = value["id"].Value;
                    moreApp.package_name = value["package_name"].Value;
                    moreApp.url = value["url"].Value;
                    ConstantSdk.listMoreApp.Add(moreApp);
                }
            }

        interAdControl.loadAndShowAds("start_app");
        if (networkErrorRoutine != null)
            StopCoroutine(networkErrorRoutine);
        StartCoroutine(StartGame());
    }
}
