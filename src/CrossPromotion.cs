/*
 * Runs a cross-promotion panel that pulses the assigned Pic object between full and reduced local
 * scale each second with iTween, and offers public methods that open store pages or hide the panel
 * itself. Pic must be assigned before the first pulse, one second after Start.
 */
using UnityEngine;

public class CrossPromotion : MonoBehaviour {

    public GameObject Pic;
    /// <summary>
    /// Starts true, so the first Anim call flips it to false and shrinks the picture first.
    /// </summary>
    bool alter=true;

    // Use this for initialization
    void Start () {
        // Anim first runs one second after Start and then every second, and each tween lasts one
        // second, so each pulse ends as the next begins.
        InvokeRepeating("Anim", 1, 1);
    }

    void Anim()
    {
        alter=!alter;
        if (alter==true)
        {
            iTween.ScaleTo(Pic.gameObject, iTween.Hash("scale", Vector3.one, "islocal", true,"easetype",iTween.EaseType.easeOutCubic, "time", 1.0f));   
        }
        else
        {
            // Shrinks x and y to 0.3 while keeping z at 1.
            iTween.ScaleTo(Pic.gameObject, iTween.Hash("scale", new Vector3(0.3f,0.3f,1), "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 1.0f));
        }
    }

    // Update is called once per frame
    void Update () {
    }

    public void Cross_Busparking()
    {
        // Each Cross_ method differs only in the fixed store address it passes to
        // Application.OpenURL.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo1&hl=en");
    }

    public void Cross_SuperDog()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo2&hl=en");
    }

    public void Cross_BikeDragRace()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo3");
    }
    public void Cross_PandaRun()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo4");
    }
    public void Cross_SuperTruckRace()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo5");
    }
    public void Cross_FormulaRacing()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo6");
    }
    public void Cross_PoliceChase()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo7");
    }
    public void Cross_DrParking()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo8");
    }
    public void Cross_Parking_Menia()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo9&hl=en");
    }

    public void Cross_MultyStoryCar_Parking()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo10");
    }

    public void Cross_fast_moter_bike_rider()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crosspromo11&hl=en");
    }

    public void CancelPromo()
    {
        // Deactivates this whole object, which hides the panel.
        this.gameObject.SetActive(false);
    }
}
