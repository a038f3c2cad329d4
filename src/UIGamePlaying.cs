/*
 * Holds the shooting HUD's widgets and exposes setters that callers use to position the crosshair
 * and the two rulers, show or hide groups of controls, and update the level, ammo and weapon
 * icons. No state is kept between calls: each method writes its arguments straight into the
 * widgets. MenuClick switches the X_Game singleton to its searching state.
 */
using UnityEngine;

public class UIGamePlaying : MonoBehaviour {

    public Vector3 DistanceStartPos = new Vector3(540.0f, -180.0f, 0);
    public Vector3 DistanceOriginPos;

    public GameObject DistanceParent;

    public UILabel Label_Distance;

    public UILabel Label_Wind;

    public UILabel Label_Level;
    public UILabel Label_Ammo;

    public float RulerHRange = 325.0f;
    public GameObject RulerHBg;
    public GameObject RulerH;
    public UILabel RulerHValue;
    public float RulerVRange = 150.0f;
    public GameObject RulerVBg;
    public GameObject RulerV;
    public UILabel RulerVValue;

    public GameObject WindIndicator;
    public GameObject m_InfluenceArea;
    public GameObject m_InfluenceArrow;
    public GameObject fireArea;
    public GameObject fireAreafull;
    public GameObject btnMenu;
    public GameObject btnSwitchWeapon;

    public GameObject Crosshair;

    public GameObject WeaponIndicator;

    public GameObject BottomParent;
    public Transform BottomShowPos;
    public Transform BottomHidePos;

    public GameObject BlackScreen;
    public GameObject Loadinglabel;
    public GameObject MessageBox;

    /// <summary>
    /// In touch mode the rates scale by the ruler ranges, so rateX 1 puts the crosshair at x 325;
    /// otherwise rates from 0 to 1 map across a 1280 by 720 area centred on zero, so 0.5 and 0.5
    /// give the centre and 0 and 0 give (-640, -360).
    /// </summary>
    public void UpdateCrosshairPosition(float rateX, float rateY)
    {
        if(X_Game.GetInstance().m_bIsTouch)
        {
            Crosshair.transform.localPosition = new Vector3(RulerHRange * rateX, RulerVRange * rateY, 0.0f);
        }
        else
        {
            Crosshair.transform.localPosition = new Vector3(1280.0f * rateX - 640.0f, 720.0f * rateY - 360.0f, 0.0f);
        }
    }

    /// <summary>
    /// Menu, weapon switch and weapon indicator are shown or hidden together.
    /// </summary>
    public void UpdateBottomButtonEnable(bool show)
    {
        btnMenu.SetActive(show);
        btnSwitchWeapon.SetActive(show);
        WeaponIndicator.SetActive(show);
    }

    /// <summary>
    /// Looks up the three icons by child name each call, so the indicator must keep children named
    /// RifleIcon, BowIcon and GrenadeIcon.
    /// </summary>
    public void UpdateWeaponIndicator(bool r, bool b, bool g)
    {
        WeaponIndicator.transform.Find("RifleIcon").gameObject.SetActive(r);
        WeaponIndicator.transform.Find("BowIcon").gameObject.SetActive(b);
        WeaponIndicator.transform.Find("GrenadeIcon").gameObject.SetActive(g);
    }

    /// <summary>
    /// Switches both the object and its direct parent, so the object needs a parent.
    /// </summary>
    public void SetActiveAndParent(GameObject obj, bool state)
    {
        obj.SetActive(state);
        obj.transform.parent.gameObject.SetActive(state);
    }

    public void UpdateLevelAndAmmoState(string A_level_label, string B_level_label)
    {
        Label_Level.text = A_level_label;
        Label_Ammo.text = B_level_label;
    }

    /// <summary>
    /// Each label's parent is toggled with it, so hiding a label also hides its parent.
    /// </summary>
    public void UpdateLevelAndAmmoEnable(bool A_level_show, bool B_ammo_show)
    {
        Label_Level.gameObject.SetActive(A_level_show);
        Label_Level.gameObject.transform.parent.gameObject.SetActive(A_level_show);
        Label_Ammo.gameObject.SetActive(B_ammo_show);
        Label_Ammo.gameObject.transform.parent.gameObject.SetActive(B_ammo_show);
    }

    /// <summary>
    /// Moves only the horizontal ruler's x and the vertical ruler's y; e.g. rulerH 0.5 puts the
    /// marker at x 162.5 with the default range of 325.
    /// </summary>
    public void UpdateRulerState(float rulerH, float rulerV, string rulerHvalue, string rulerVvalue)
    {
        RulerH.transform.localPosition = new Vector3(rulerH * RulerHRange, RulerH.transform.localPosition.y, RulerH.transform.localPosition.z);
        RulerV.transform.localPosition = new Vector3(RulerV.transform.localPosition.x, rulerV * RulerVRange, RulerV.transform.localPosition.z);
        RulerHValue.text = rulerHvalue;
        RulerVValue.text = rulerVvalue;
    }

    /// <summary>
    /// Background, marker and value label of both rulers are shown or hidden together.
    /// </summary>
    public void UpdateRulerEnable(bool show)
    {
        RulerHBg.SetActive(show);
        RulerH.SetActive(show);
        RulerHValue.gameObject.SetActive(show);
        RulerVBg.SetActive(show);
        RulerV.SetActive(show);
        RulerVValue.gameObject.SetActive(show);
    }

    public void MenuClick()
    {
        X_Game.GetInstance().SetState(X_Game.GameState.State_Searching);
    }

    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
