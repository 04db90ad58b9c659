/*
 * Dresses a title-screen character in a random outfit and swaps outfits with a slide animation.
 * randomizeSprocket flips an independent coin for each of five items and toggles the matching arm,
 * boot, key card and antigrav objects. It can also pick a random sock pair, and it sets a random
 * satchel widget count. changeSprocketOut tweens the character's local x to 9.75, and on
 * completion calls changeSprocketIn, which re-randomizes and tweens x back to 7.5, then plays the
 * requested animator state. Start does one full randomization and caches the Animator that the
 * slide-out completion needs.
 */
using UnityEngine;
using DigitalRuby.Tween;

public class TitleScreenSprocketRandomizer : MonoBehaviour
{
    public GameObject armUnanarmed;
    public GameObject armWrench;
    public GameObject armEmpty;
    public GameObject armMagnet;
    public GameObject leftBoot;
    public GameObject rightBoot;
    public SpriteRenderer leftSock;
    public SpriteRenderer rightSock;
    public GameObject antigrav;
    public GameObject keysCard;
    public SatchelController satchel;

    bool hasWrench;
    bool hasBoots;
    bool hasMagnet;
    bool hasKey;
    bool hasAntigrav;
    int randomSock;
    Animator animator;

    /// <summary>
    /// Read only by changeSprocketIn when socks are not re-randomized, to put back the previous
    /// sock sprites.
    /// </summary>
    [HideInInspector] public Sprite cachedSockLeft;
    [HideInInspector] public Sprite cachedSockRight;

    void Start()
    {
        randomizeSprocket(true);
        animator = GetComponent<Animator>();
    }

    public void randomizeSprocket(bool randomizeSocks = true)
    {
        hasWrench = WidgetSatchelUtilities.randomBool();
        hasBoots = WidgetSatchelUtilities.randomBool();
        hasMagnet = WidgetSatchelUtilities.randomBool();
        hasKey = WidgetSatchelUtilities.randomBool();
        hasAntigrav = WidgetSatchelUtilities.randomBool();
        armUnanarmed.SetActive(!hasWrench);
        armWrench.SetActive(hasWrench);

        leftBoot.SetActive(hasBoots);
        rightBoot.SetActive(hasBoots);

        armEmpty.SetActive(!hasMagnet);
        armMagnet.SetActive(hasMagnet);

        keysCard.SetActive(hasKey);
        antigrav.SetActive(hasAntigrav);

        // Socks
        if (randomizeSocks)
        {
           // Next(0, 30) yields 0 to 29; 0 hides both socks, and any other value, e.g. 7, loads
           // the "Sock 7 L" and "Sock 7 R" sprites from the Socks sheet.
           randomSock = WidgetSatchelUtilities.randomNumber.Next(0, 30);
           if (randomSock != 0)
           {
              leftSock.enabled = true;
              rightSock.enabled = true;
              leftSock.sprite = WidgetSatchelUtilities.getSpriteAsset("Collectables", "Socks.png", "Sock " + randomSock + " L");
              rightSock.sprite = WidgetSatchelUtilities.getSpriteAsset("Collectables", "Socks.png", "Sock " + randomSock + " R");
           }
           else
           {
              leftSock.enabled = false;
              rightSock.enabled = false;
           }
        }
        else
        {
           // Without sock randomization the socks are forced visible and their sprites are left
           // untouched here; changeSprocketIn then hides the boots and restores the cached
           // sprites.
           leftSock.enabled = true;
           rightSock.enabled = true;
           hasBoots = false;
        }

        // Next(0, 25) gives the satchel between 0 and 24 widgets.
        satchel.currentRealWidgets = WidgetSatchelUtilities.randomNumber.Next(0, 25);
    }

    public void changeSprocketOut(string animationState, bool randomizeSocks)
    {
        gameObject.Tween("sprocket", transform.localPosition.x, 9.75f,
            0.2f, TweenScaleFunctions.QuadraticEaseIn,
            t =>
            {
                // progress value
                if (transform)   // we might be destroyed
                {
                    transform.localPosition = new Vector2(t.CurrentValue, transform.localPosition.y);
                }
            },
            t =>
            {
                // completion
                if (transform)  // we might be destroyed
                {
                    // Runs after the 0.2 second slide-out, so the new outfit is applied at the far
                    // point before the character slides back in.
                    changeSprocketIn(randomizeSocks);
                    animator.Play(animationState);
                }
            });
    }

    public void changeSprocketIn(bool randomizeSocks)
    {
        randomizeSprocket(randomizeSocks);

        if (!randomizeSocks)
        {
           leftBoot.SetActive(false);
           rightBoot.SetActive(false);
           leftSock.sprite = cachedSockLeft;
           rightSock.sprite = cachedSockRight;
        }

        gameObject.Tween("sprocket", transform.localPosition.x, 7.5f,
            0.2f, TweenScaleFunctions.QuadraticEaseOut,
            t2 =>
            {
                // progress value
                if (transform)   // we might be destroyed
                {
                    transform.localPosition = new Vector2(t2.CurrentValue, transform.localPosition.y);
                }
            });
    }
}
