/*
 * Runs a clicker counter where each button press adds one click and four one-time upgrades can be
 * bought by spending their set price in clicks. Every frame, each bought upgrade adds its own
 * per-second rate, scaled by frame time, so owned upgrades stack. The total is a float so that
 * small per-frame gains add up, and the label shows it rounded to a whole number.
 */
using UnityEngine;
using UnityEngine.UI;
public class Clicks : MonoBehaviour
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

    private float TotalClicks;
    private bool HasUpgrade;
    private bool HasUnia;
    private bool BoomHasBeenBought;
    private bool BrokenUpgrade;
    public void AddClicks()
    {
        TotalClicks++;
        ClicksTotalText.text = TotalClicks.ToString("0");
    }

    public void AutoClickUpgrade()
    {
        // A purchase needs the upgrade to be unowned and enough clicks; otherwise nothing changes,
        // so repeat presses never charge twice.
        if(!HasUpgrade && TotalClicks >= MinimumClicksToUnlock)
        {
            
            TotalClicks -= MinimumClicksToUnlock;
            HasUpgrade = true;
        }
    }
    public void Update()
    {
        if (HasUpgrade)
        {
        // Example: a rate of 2 at 0.016 s per frame adds 0.032 clicks, about 2 per second.
        TotalClicks += autoClicksPerSecond * Time.deltaTime;
        ClicksTotalText.text = TotalClicks.ToString("0");
        }
        if(HasUnia)
        {
        TotalClicks += SuperClicks * Time.deltaTime;
        ClicksTotalText.text = TotalClicks.ToString("0");
        }
        if(BoomHasBeenBought)
        {
            TotalClicks += clicksForBoom * Time.deltaTime;
            ClicksTotalText.text = TotalClicks.ToString("0");
        }
        if(BrokenUpgrade)
        {
            TotalClicks += BrokenClicks * Time.deltaTime;
            ClicksTotalText.text = TotalClicks.ToString("0");
        }
    }
    public void UpgradeZuUnia()
    {
        if(!HasUnia && TotalClicks >= MinimumToUnlockTheUIVerSal)
        {

            TotalClicks -= MinimumToUnlockTheUIVerSal;
            HasUnia = true;
        }
    }
    public void Boom()
    {
        if(!BoomHasBeenBought && TotalClicks >= MinimuForBom)
        {
            TotalClicks -= MinimuForBom;
            BoomHasBeenBought = true;
        }
    }
    public void Broken()
    {
        if(!BrokenUpgrade && TotalClicks >= MinimumforBroken)
        {
            TotalClicks -= MinimumforBroken;
            BrokenUpgrade = true;
        }
    }
}
