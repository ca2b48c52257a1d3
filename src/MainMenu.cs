/*
 * Drives the main menu. It shows one of three overlapping panels (the menu, credits or a quit
 * popup) by switching bool flags that OnGUI reads on each pass. Update turns Escape into the quit
 * popup only while main is true. Credits clear main, and it is restored at once by the credits
 * Back button or one second later by the menu coroutine. Google Mobile Ads interstitials are
 * requested in Start. Each menu action shows the current ad, destroys it and requests a new one,
 * so interstitial always refers to the latest request.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using GoogleMobileAds.Api;

public class MainMenu : MonoBehaviour {
	
	// Assign variables
	public bool showmainmenu, showhelp, showcredits, main, boolQuit;
	
	public GUISkin Menu;
	/// <summary>
	/// Start replaces all of these except load with styles looked up by name in the Menu skin.
	/// </summary>
	public GUIStyle playbutton,helpbutton,storebutton,creditsbutton,backbutton,rewardbutton,load;
	public Texture background, TitleArt, ClothTex, Design, creditsback, helpback, popupQuit;
	public int stage;
	
	// Ad variables
	private BannerView bannerView;
    /// <summary>
    /// Replaced on each RequestInterstitial call, after the previous one is destroyed.
    /// </summary>
    private InterstitialAd interstitial;
	
	// Interstitia Code for displaying Ad
	void RequestInterstitial() {
		
        string adUnitId = "INSERT_INTERSTITIAL_AD_UNIT_ID_HERE";

        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(adUnitId);

        // Called when an ad request has successfully loaded.
        this.interstitial.AdLoaded += HandleInterstitialLoaded;
        // Called when an ad request failed to load.
        this.interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
        // Called when an ad is shown.
        this.interstitial.AdOpened += HandleInterstitialOpened;
        // Called when an ad is closing.
        this.interstitial.AdClosing += HandleInterstitialClosing;
        // Called when the ad is closed.
        this.interstitial.AdClosed += HandleInterstitialClosed;
        // Called when the ad click caused the user to leave the application.
        this.interstitial.AdLeftApplication += HandleInterstitialLeftApplication;


        // Load the interstitial with the request.
        this.interstitial.LoadAd(this.createAdRequest());
    }

    /// <summary>
    /// A new request is built on every call and is shared by the banner and interstitial loaders.
    /// The listed test devices receive test ads, and the keyword, gender, birthday and
    /// child-directed flag are sent as targeting.
    /// </summary>
    private AdRequest createAdRequest() {
        return new AdRequest.Builder()
            .AddTestDevice("SIMULATOR")
			.AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
            .AddKeyword("game")
            .SetGender(Gender.Male)
            .SetBirthday(new DateTime(1985, 1, 1))
            .TagForChildDirectedTreatment(false)
            .AddExtra("color_bg", "9B30FF")
            .Build();
    }

    /// <summary>
    /// Shows the ad only once it has finished loading; otherwise it just logs. A click soon after a
    /// fresh request can therefore show nothing.
    /// </summary>
    private void ShowInterstitial() {
        if (this.interstitial.IsLoaded()) {
            this.interstitial.Show();
        } else {
            print("Interstitial is not ready yet.");
        }
    }

    /// <summary>
    /// Relies on RequestInterstitial having run first, as Start does; with a null interstitial this
    /// throws.
    /// </summary>
    private void DestroyAd()
    {
        // Destroy the interstitial.
        this.interstitial.Destroy();
    }
	
	// Banner Ad Methods
    private void RequestBanner() {
        // Creates a top-positioned smart banner and registers the logging handlers below before
        // loading.
        string adUnitId = "INSERT_IOS_BANNER_AD_UNIT_ID_HERE";

        // Create the banner view.
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

        // Register for ad events.
        bannerView.AdLoaded += HandleAdLoaded;
        // Like the other ad handlers in this class, these only log to the console.
        bannerView.AdFailedToLoad += HandleAdFailedToLoad;
        bannerView.AdOpened += HandleAdOpened;
        bannerView.AdClosing += HandleAdClosing;
        bannerView.AdClosed += HandleAdClosed;
        bannerView.AdLeftApplication += HandleAdLeftApplication;

        // Load a banner ad.
        bannerView.LoadAd(createAdRequest());
    }

    // Event Handling for Banner Ads
    public void HandleAdLoaded(object sender, EventArgs args) {
        print("HandleAdLoaded event received.");
    }

    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args) {
        print("HandleFailedToReceiveAd event received with message: " + args.Message);
    }

    public void HandleAdOpened(object sender, EventArgs args) {
        print("HandleAdOpened event received");
    }

    void HandleAdClosing(object sender, EventArgs args) {
        print("HandleAdClosing event received");
    }

    public void HandleAdClosed(object sender, EventArgs args) {
        print("HandleAdClosed event received");
    }

    public void HandleAdLeftApplication(object sender, EventArgs args) {
        print("HandleAdLeftApplication event received");
    }
	
	// Event Handling for Interstitial Ads
	public void HandleInterstitialLoaded(object sender, EventArgs args) {
        print("HandleInterstitialLoaded event received.");
    }

    public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args) {
        print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
    }

    public void HandleInterstitialOpened(object sender, EventArgs args) {
        print("HandleInterstitialOpened event received");
    }

	void HandleInterstitialClosing(object sender, EventArgs args) {
        print("HandleInterstitialClosing event received");
    }

    public void HandleInterstitialClosed(object sender, EventArgs args) {
        print("HandleInterstitialClosed event received");
    }

    public void HandleInterstitialLeftApplication(object sender, EventArgs args) {
        print("HandleInterstitialLeftApplication event received");
    }
	
	
	
	
	
	
	
	// Use this for initialization
	void Start () {
		
		// Requesting here gives the first ad time to load before the player presses a button.
		RequestInterstitial();
		boolQuit = false;
		
		main = true;
		showmainmenu = true;
		playbutton = Menu.GetStyle("Play");
		helpbutton = Menu.GetStyle("Help");
		storebutton = Menu.GetStyle("Store");
		creditsbutton = Menu.GetStyle("Credits");
		backbutton = Menu.GetStyle("Back");
		rewardbutton = Menu.GetStyle("Reward");
		// WaitForSeconds in menu counts scaled time, so with a time scale of 0 that coroutine
		// would never set main back to true.
		Time.timeScale = 1;
		
	}
	
	// Update is called once per frame
	void Update () {
		// Set on every frame to keep the screen awake while the menu is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		if(main == true) {
			if(Input.GetKey(KeyCode.Escape)) {
				boolQuit = true;
			}
		}
		
	}
	
	
	/// <summary>
	/// The one-second delay lets an Escape press that closed the credits be released before Update
	/// can treat it as a quit request.
	/// </summary>
	IEnumerator menu() {
		yield return new WaitForSeconds(1);
		main = true;
	}
	
	
	/// <summary>
	/// Panels are drawn in this order, so the quit popup comes last and is painted over everything
	/// else.
	/// </summary>
	void OnGUI () {
		
		
		
		if (showmainmenu == true) {
			
			//background
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height+Screen.height/24),background);
			GUI.DrawTexture(new Rect(Screen.width/2.3f+Screen.width/8,0,Screen.width/2,Screen.height/3.5f),TitleArt);
		
			
			
			GUI.DrawTexture(new Rect(Screen.width/2.35f+Screen.width/3.45f,Screen.height/5,Screen.width/3.5f,Screen.height/1.2f),ClothTex);
			
			
			//buttons
			if (GUI.Button(new Rect(Screen.width/1.7f+Screen.width/5.55f,Screen.height/2.7f,Screen.width/5.3f,Screen.height/8.5f),string.Empty,playbutton) && boolQuit == false) {
				// Order in each handler: show the loaded ad, start the scene change, destroy the
				// shown interstitial, then request a fresh one for the next show.
				ShowInterstitial();
				Application.LoadLevel("LoadingCharSelection");
				DestroyAd();
				RequestInterstitial();
			
			}
			if (GUI.Button(new Rect(Screen.width/1.76f+Screen.width/4.983f,Screen.height/2,Screen.width/5.35f,Screen.height/8.5f),string.Empty,creditsbutton) && boolQuit == false) {
				ShowInterstitial();
				// Clearing main stops Escape on the credits panel from also opening the quit
				// popup.
				showcredits = true;
				showmainmenu = false;
				main = false;
				DestroyAd();
				RequestInterstitial();
				
			}
			
	
			if (GUI.Button(new Rect(Screen.width/1.695f+Screen.width/5.55f,Screen.height/1.58f,Screen.width/5.35f,Screen.height/8.5f),string.Empty,helpbutton) && boolQuit == false) {
				ShowInterstitial();
				Application.LoadLevel("Help");
				DestroyAd();
				RequestInterstitial();
				
			}
			if (GUI.Button(new Rect(Screen.width/1.695f+Screen.width/5.55f,Screen.height/1.3f,Screen.width/5.35f,Screen.height/8.5f),string.Empty,storebutton) && boolQuit == false) {
				ShowInterstitial();
				// Clears this static flag on Store before the store scene loads.
				Store.fromCharSelection = false;
				Application.LoadLevel("LoadingStore");
				DestroyAd();
				RequestInterstitial();
				
			}
					
			
			
			// Drawn after the buttons, so it is painted on top of them.
			GUI.DrawTexture(new Rect(Screen.width/2.55f+Screen.width/3.18f,Screen.height/5,Screen.width/3.3f,Screen.height/4),Design); // Desigin
	
			
			
			}
		
		//credits
		if (showcredits == true) {
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),creditsback);
			
			if (GUI.Button(new Rect(Screen.width/2+Screen.width/3.25f,Screen.height/2+Screen.height/3.25f,Screen.width/7,Screen.height/9),string.Empty,backbutton)) {
				ShowInterstitial();
				showmainmenu = true;
				showcredits = false;
				// Escape on the main menu opens the quit popup again.
				main = true;
				DestroyAd();
				RequestInterstitial();
				
			}
			// Unlike the Back button, this sets main false and relies on the menu coroutine to
			// restore it, because the key may still be held.
			if (Input.GetKey(KeyCode.Escape)) {
				ShowInterstitial();
				showmainmenu = true;
				main = false;
				showhelp = false;
				showcredits = false;
				StartCoroutine(menu());
				DestroyAd();
				RequestInterstitial();
				
			}
		}
	
		if(boolQuit == true) {
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),popupQuit, ScaleMode.StretchToFill);
			// Application.Quit has no effect when running inside the Unity editor.
			if(GUI.Button(new Rect(Screen.width/2.97f,Screen.height/2.03f,Screen.width/7.3f,Screen.height/11),string.Empty,GUIStyle.none))
				{		
					Application.Quit();
				} else if(GUI.Button(new Rect(Screen.width/1.876f,Screen.height/2.03f,Screen.width/7.3f,Screen.height/11),"No",GUIStyle.none))
						{		
							// Hides the popup and unblocks the menu buttons.
							boolQuit = false;						
						}							
		}
	}
}
