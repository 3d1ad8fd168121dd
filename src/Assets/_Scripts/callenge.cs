/*
 * Runs a click counter that grows on its own: each frame it adds the auto-click rate scaled by
 * frame time and shows the total rounded to a whole number.
 */
using UnityEngine;
using UnityEngine.UI;

public class Callenge : MonoBehaviour
{
    [Header("Buttons")]
    public int MinimumClicksToUnlock;
    public int MinimumToUnlockTheUIVerSal;
    public int autoClicksPerSecond;
    public int SuperClicks;
    public int MinimuForBom;
    public int clicksForBoom;
    public int BrokenClicks;
    public int MinimumforBroken;
    [Header("Text")]

    public Text ClicksTotalText;

    private float TotalClicks; // Clicks für den upgrade/kekse
    private bool HasUpgrade;
    private bool HasUnia; // UnIa
    private bool BoomHasBeenBought;
    private bool BrokenUpgrade;
    private void Start()
    {
       
    }

    private void Update()
    {
        // The float total keeps fractional gains, so a rate of 5 adds about 5 per second.
        TotalClicks += autoClicksPerSecond * Time.deltaTime;
        ClicksTotalText.text = TotalClicks.ToString("0");
    }



}
