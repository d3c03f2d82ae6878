/*
 * Runs a one-item carry-and-deliver loop for the player. Touching a tagged item destroys it and
 * shows that item's picture. Touching the matching shopper while the picture is shown swaps it for
 * a thank-you, and walking away from that shopper hides the thank-you and frees the hands. The
 * bagfull flag is the shared state that switches the trigger handler between pickup mode and
 * delivery mode, and Update and OnTriggerExit2D are the two places that clear it. Each of the 24
 * items is wired by hand through one pickup tag, one shopper tag and its three GameObject fields,
 * so adding an item means adding branches in all three methods.
 */
using UnityEngine;

/// <summary>
/// Each of the 72 item fields must be assigned in the Inspector. The E drop in Update touches all
/// 24 Pic fields, so a single unassigned one makes that press throw before bagfull is cleared.
/// </summary>
public class Pick_Up_Item : MonoBehaviour
{
    //TEXTS---------
    /// <summary>
    /// Each item has three objects. Text is the shopper's request, Thanks is the thank-you and Pic
    /// is the picture of the carried item. An active Pic is what marks that item as carried, and
    /// delivery tests it.
    /// </summary>
    public GameObject appleText;
    /// <summary>
    /// Apple set: its Pic is shown by the pickup tag Item1, and it is requested and delivered at
    /// the shopper tag Shopper.
    /// </summary>
    public GameObject appleThanks;
    public GameObject applePic;

    /// <summary>
    /// Fish set: pickup tag Item, shopper tag Shopper0. No branch anywhere in this class handles
    /// the tags Shopper1 to Shopper3.
    /// </summary>
    public GameObject fishText;
    public GameObject fishThanks;
    public GameObject fishPic;

    /// <summary>
    /// Arm set: pickup tag Arm, shopper tag Shopper4.
    /// </summary>
    public GameObject armText;
    public GameObject armThanks;
    public GameObject armPic;

    /// <summary>
    /// Banana set: pickup tag Banana, shopper tag Shopper5.
    /// </summary>
    public GameObject bananaText;
    public GameObject bananaThanks;
    public GameObject bananaPic;

    /// <summary>
    /// CD set: pickup tag CD, shopper tag Shopper6.
    /// </summary>
    public GameObject cdText;
    public GameObject cdThanks;
    public GameObject cdPic;

    /// <summary>
    /// Cuff set: pickup tag Cuff, shopper tag Shopper7.
    /// </summary>
    public GameObject cuffText;
    public GameObject cuffThanks;
    public GameObject cuffPic;

    /// <summary>
    /// Donut set: pickup tag Donut, shopper tag Shopper8.
    /// </summary>
    public GameObject donutText;
    public GameObject donutThanks;
    public GameObject donutPic;

    /// <summary>
    /// Dress set: pickup tag Dress, shopper tag Shopper9.
    /// </summary>
    public GameObject dressText;
    public GameObject dressThanks;
    public GameObject dressPic;

    /// <summary>
    /// Game set: pickup tag Game, shopper tag Shopper10.
    /// </summary>
    public GameObject gameText;
    public GameObject gameThanks;
    public GameObject gamePic;

    /// <summary>
    /// Glasses set: pickup tag Glasses, shopper tag Shopper11.
    /// </summary>
    public GameObject glassesText;
    public GameObject glassesThanks;
    public GameObject glassesPic;

    /// <summary>
    /// Hat set: pickup tag Hat, shopper tag Shopper12.
    /// </summary>
    public GameObject hatText;
    public GameObject hatThanks;
    public GameObject hatPic;

    /// <summary>
    /// Headphones set: pickup tag Headphones, shopper tag Shopper13.
    /// </summary>
    public GameObject headphonesText;
    public GameObject headphonesThanks;
    public GameObject headphonesPic;

    /// <summary>
    /// Laptop set: pickup tag Laptop, shopper tag Shopper14.
    /// </summary>
    public GameObject laptopText;
    public GameObject laptopThanks;
    public GameObject laptopPic;

    /// <summary>
    /// Leek set: pickup tag Leek, shopper tag Shopper15.
    /// </summary>
    public GameObject leekText;
    public GameObject leekThanks;
    public GameObject leekPic;

    /// <summary>
    /// Mask set: pickup tag Mask, shopper tag Shopper16.
    /// </summary>
    public GameObject maskText;
    public GameObject maskThanks;
    public GameObject maskPic;

    /// <summary>
    /// Necklace set: pickup tag Necklace, shopper tag Shopper17.
    /// </summary>
    public GameObject necklaceText;
    public GameObject necklaceThanks;
    public GameObject necklacePic;

    /// <summary>
    /// OJ set: pickup tag OJ, shopper tag Shopper18.
    /// </summary>
    public GameObject ojText;
    public GameObject ojThanks;
    public GameObject ojPic;

    /// <summary>
    /// Perfume set: pickup tag Perfume, shopper tag Shopper25. The shopper number does not follow
    /// the declaration order, and its shopper checks come last in each method.
    /// </summary>
    public GameObject perfumeText;
    public GameObject perfumeThanks;
    public GameObject perfumePic;

    /// <summary>
    /// Phone set: pickup tag Phone, shopper tag Shopper19.
    /// </summary>
    public GameObject phoneText;
    public GameObject phoneThanks;
    public GameObject phonePic;

    /// <summary>
    /// Purse set: pickup tag Purse, shopper tag Shopper20.
    /// </summary>
    public GameObject purseText;
    public GameObject purseThanks;
    public GameObject pursePic;

    /// <summary>
    /// Soda set: pickup tag Soda, shopper tag Shopper21.
    /// </summary>
    public GameObject sodaText;
    public GameObject sodaThanks;
    public GameObject sodaPic;

    /// <summary>
    /// Star set: pickup tag Star, shopper tag Shopper22.
    /// </summary>
    public GameObject starText;
    public GameObject starThanks;
    public GameObject starPic;

    /// <summary>
    /// Tulip set: pickup tag Tulip, shopper tag Shopper23.
    /// </summary>
    public GameObject tulipText;
    public GameObject tulipThanks;
    public GameObject tulipPic;

    /// <summary>
    /// TV set: pickup tag TV, shopper tag Shopper24.
    /// </summary>
    public GameObject tvText;
    public GameObject tvThanks;
    public GameObject tvPic;

    /// <summary>
    /// Written only by the Item1 pickup. The E drop and deliveries leave it as it was.
    /// </summary>
    public GameObject itemInHand;

    //Booleans---------
    /// <summary>
    /// bagfull blocks pickups and request texts while true. It is cleared by the E drop or by
    /// leaving a shopper whose thank-you is shown. itemsCollected rises only on the Item1 pickup.
    /// </summary>
    public bool bagfull = false;
    /// <summary>
    /// Nothing in this class lowers or resets the count, not even the E drop.
    /// </summary>
    public int itemsCollected = 0;

    // Update is called once per frame
    void Update()
    {

        // The drop only applies while carrying. With bagfull false, the frame does nothing.
        if (bagfull == true)
        {
            // GetKey is true on every frame that E is held, not only the first. The first such
            // frame clears bagfull, so later held frames skip this block until the next pickup,
            // and an item picked up while E is still held is dropped on the following frame.
            if (Input.GetKey(KeyCode.E))
            {
                // Every Pic is hidden rather than only the carried one, which avoids finding which
                // one is active. The scene object was destroyed at pickup, so a dropped item is
                // gone rather than put back. Request and thank-you objects are left as they are.
                applePic.gameObject.SetActive(false);

                fishPic.gameObject.SetActive(false);

                armPic.gameObject.SetActive(false);

                bananaPic.gameObject.SetActive(false);

                cdPic.gameObject.SetActive(false);

                cuffPic.gameObject.SetActive(false);

                donutPic.gameObject.SetActive(false);

                dressPic.gameObject.SetActive(false);

                gamePic.gameObject.SetActive(false);

                glassesPic.gameObject.SetActive(false);

                hatPic.gameObject.SetActive(false);

                headphonesPic.gameObject.SetActive(false);

                necklacePic.gameObject.SetActive(false);

                leekPic.gameObject.SetActive(false);

                laptopPic.gameObject.SetActive(false);

                maskPic.gameObject.SetActive(false);

                ojPic.gameObject.SetActive(false);

                phonePic.gameObject.SetActive(false);

                pursePic.gameObject.SetActive(false);

                sodaPic.gameObject.SetActive(false);

                starPic.gameObject.SetActive(false);

                tulipPic.gameObject.SetActive(false);

                tvPic.gameObject.SetActive(false);

                perfumePic.gameObject.SetActive(false);

                // Clearing the flag returns the trigger handler to pickup mode. If a thank-you is
                // still on screen, it stays until the player leaves that shopper, where bagfull is
                // cleared again.
                bagfull = false;
            }

        }
    }


    /// <summary>
    /// Unity calls this when a 2D collider starts overlapping in a trigger contact with this
    /// object. It runs one of two guarded phases keyed on bagfull: delivery while carrying, and
    /// pickup plus request display while empty. Tags are compared with case-sensitive string
    /// equality, so scene tags must match these literals exactly.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        // Delivery phase. Example: after a Banana pickup, bananaPic is active. Entering a Shopper5
        // collider shows bananaThanks and hides bananaPic, while entering Shopper6 finds cdPic
        // inactive and does nothing. bagfull stays true here, so no pickup or request text can
        // start until the exit handler frees the hands.
        if (bagfull == true)
        {
            if (other.tag == "Shopper")
            {
                // The active Pic is the only record that the apple is carried. Arriving here with
                // any other item changes nothing at this shopper.
                if (applePic.active == true)
                {
                    appleThanks.gameObject.SetActive(true);
                    applePic.gameObject.SetActive(false);
                }
            }
            if (other.tag == "Shopper0")
            {
                if (fishPic.active == true)
                {
                    fishThanks.gameObject.SetActive(true);
                    fishPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper4")
            {
                if (armPic.active == true)
                {
                    armThanks.gameObject.SetActive(true);
                    armPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper5")
            {
                if (bananaPic.active == true)
                {
                    bananaThanks.gameObject.SetActive(true);
                    bananaPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper6")
            {
                if (cdPic.active == true)
                {
                    cdThanks.gameObject.SetActive(true);
                    cdPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper7")
            {
                if (cuffPic.active == true)
                {
                    cuffThanks.gameObject.SetActive(true);
                    cuffPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper8")
            {
                if (donutPic.active == true)
                {
                    donutThanks.gameObject.SetActive(true);
                    donutPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper9")
            {
                if (dressPic.active == true)
                {
                    dressThanks.gameObject.SetActive(true);
                    dressPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper10")
            {
                if (gamePic.active == true)
                {
                    gameThanks.gameObject.SetActive(true);
                    gamePic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper11")
            {
                if (glassesPic.active == true)
                {
                    glassesThanks.gameObject.SetActive(true);
                    glassesPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper12")
            {
                if (hatPic.active == true)
                {
                    hatThanks.gameObject.SetActive(true);
                    hatPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper13")
            {
                if (headphonesPic.active == true)
                {
                    headphonesThanks.gameObject.SetActive(true);
                    headphonesPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper14")
            {
                if (laptopPic.active == true)
                {
                    laptopThanks.gameObject.SetActive(true);
                    laptopPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper15")
            {
                if (leekPic.active == true)
                {
                    leekThanks.gameObject.SetActive(true);
                    leekPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper16")
            {
                if (maskPic.active == true)
                {
                    maskThanks.gameObject.SetActive(true);
                    maskPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper17")
            {
                if (necklacePic.active == true)
                {
                    necklaceThanks.gameObject.SetActive(true);
                    necklacePic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper18")
            {
                if (ojPic.active == true)
                {
                    ojThanks.gameObject.SetActive(true);
                    ojPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper19")
            {
                if (phonePic.active == true)
                {
                    phoneThanks.gameObject.SetActive(true);
                    phonePic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper20")
            {
                if (pursePic.active == true)
                {
                    purseThanks.gameObject.SetActive(true);
                    pursePic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper21")
            {
                if (sodaPic.active == true)
                {
                    sodaThanks.gameObject.SetActive(true);
                    sodaPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper22")
            {
                if (starPic.active == true)
                {
                    starThanks.gameObject.SetActive(true);
                    starPic.gameObject.SetActive(false);
                }
            }


            if (other.tag == "Shopper23")
            {
                if (tulipPic.active == true)
                {
                    tulipThanks.gameObject.SetActive(true);
                    tulipPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper24")
            {
                if (tvPic.active == true)
                {
                    tvThanks.gameObject.SetActive(true);
                    tvPic.gameObject.SetActive(false);
                }
            }

            if (other.tag == "Shopper25")
            {
                if (perfumePic.active == true)
                {
                    perfumeThanks.gameObject.SetActive(true);
                    perfumePic.gameObject.SetActive(false);
                }
            }


        }

        // This is a separate if, not an else. The delivery block above never changes bagfull, so
        // exactly one of the two blocks runs per call. Pickup branches come first and request
        // texts after, but one collider has one tag, so at most one branch matches.
        if (bagfull == false)
        {
            // Item1 is the apple pickup. It is the only branch that also counts the pickup and
            // records itemInHand.
            if (other.tag == "Item1")
            {
                itemsCollected++;
                // Unity's Destroy takes effect at the end of the frame, so other.gameObject can
                // still be read on the lines below.
                Destroy(other.gameObject);
                applePic.gameObject.SetActive(true);
                // Setting bagfull makes later overlaps take the delivery phase and arms the E drop
                // in Update.
                bagfull = true;
                itemInHand = other.gameObject;
            }

            // The bare tag Item picks up the fish, not the apple.
            if (other.tag == "Item")
            {
                // Every pickup branch takes the same three steps: destroy the scene object, show
                // the matching Pic, and set bagfull. A new item needs its Pic shown here, hidden
                // in Update and tested in the delivery phase.
                Destroy(other.gameObject);
                fishPic.gameObject.SetActive(true);
                bagfull = true;

            }

            if (other.tag == "Arm")
            {
                Destroy(other.gameObject);
                armPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Banana")
            {
                Destroy(other.gameObject);
                bananaPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "CD")
            {
                Destroy(other.gameObject);
                cdPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Cuff")
            {
                Destroy(other.gameObject);
                cuffPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Donut")
            {
                Destroy(other.gameObject);
                donutPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Dress")
            {
                Destroy(other.gameObject);
                dressPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Game")
            {
                Destroy(other.gameObject);
                gamePic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Glasses")
            {
                Destroy(other.gameObject);
                glassesPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Hat")
            {
                Destroy(other.gameObject);
                hatPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Headphones")
            {
                Destroy(other.gameObject);
                headphonesPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Laptop")
            {
                Destroy(other.gameObject);
                laptopPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Leek")
            {
                Destroy(other.gameObject);
                leekPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Mask")
            {
                Destroy(other.gameObject);
                maskPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Necklace")
            {
                Destroy(other.gameObject);
                necklacePic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "OJ")
            {
                Destroy(other.gameObject);
                ojPic.gameObject.SetActive(true);
                bagfull = true;
            }

            // The perfume pickup sits here between OJ and Phone, but its shopper checks use
            // Shopper25 and are placed last.
            if (other.tag == "Perfume")
            {
                Destroy(other.gameObject);
                perfumePic.gameObject.SetActive(true);
                bagfull = true;
            }
              
            if (other.tag == "Phone")
            {
                Destroy(other.gameObject);
                phonePic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Purse")
            {
                Destroy(other.gameObject);
                pursePic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Soda")
            {
                Destroy(other.gameObject);
                sodaPic.gameObject.SetActive(true);
                bagfull = true;
            }
            
            if (other.tag == "Star")
            {
                Destroy(other.gameObject);
                starPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "Tulip")
            {
                Destroy(other.gameObject);
                tulipPic.gameObject.SetActive(true);
                bagfull = true;
            }

            if (other.tag == "TV")
            {
                Destroy(other.gameObject);
                tvPic.gameObject.SetActive(true);
                bagfull = true;
            }

            // Request texts show only when the hands were empty on entry, and they stay up until
            // the exit handler hides them. Nothing marks a shopper as served, so coming back to
            // one with empty hands shows its request again.
            if (other.tag == "Shopper")
            {
                appleText.gameObject.SetActive(true);
            }
            if (other.tag == "Shopper0")
            {
                fishText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper4")
            {
                armText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper5")
            {
                bananaText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper6")
            {
                cdText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper7")
            {
                cuffText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper8")
            {
                donutText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper9")
            {
                dressText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper10")
            {
                gameText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper11")
            {
                glassesText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper12")
            {
                hatText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper13")
            {
                headphonesText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper14")
            {
                laptopText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper15")
            {
                leekText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper16")
            {
                maskText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper17")
            {
                necklaceText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper18")
            {
                ojText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper19")
            {
                phoneText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper20")
            {
                purseText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper21")
            {
                sodaText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper22")
            {
                starText.gameObject.SetActive(true);
            }


            if (other.tag == "Shopper23")
            {
                tulipText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper24")
            {
                tvText.gameObject.SetActive(true);
            }

            if (other.tag == "Shopper25")
            {
                perfumeText.gameObject.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Leaving a shopper hides its request. If its thank-you is shown, it also hides it and frees
    /// the hands.
    /// </summary>
    void OnTriggerExit2D(Collider2D other)
    {
        // Unity calls this when the overlap ends. The request text is hidden whether or not it was
        // shown, so leaving while carrying is harmless.
        if (other.tag == "Shopper")
        {
            appleText.gameObject.SetActive(false);
            // A shown thank-you means the apple was handed over on entry. This is where that
            // delivery frees the hands, so the player must step away from the shopper before
            // picking anything else up.
            if (appleThanks.active)
            {
                bagfull = false;
                appleThanks.gameObject.SetActive(false);
            }
        }
        if (other.tag == "Shopper0")
        {
            fishText.gameObject.SetActive(false);
            // Leaving a shopper with no thank-you shown leaves bagfull as it is, so walking past
            // shoppers while carrying never empties the hands.
            if (fishThanks.active)
            {
                bagfull = false;
                fishThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper4")
        {
            armText.gameObject.SetActive(false);
            if (armThanks.active)
            {
                bagfull = false;
                armThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper5")
        {
            bananaText.gameObject.SetActive(false);
            if (bananaThanks.active)
            {
                bagfull = false;
                bananaThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper6")
        {
            cdText.gameObject.SetActive(false);
            if (cdThanks.active)
            {
                bagfull = false;
                cdThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper7")
        {
            cuffText.gameObject.SetActive(false);
            if (cuffThanks.active)
            {
                bagfull = false;
                cuffThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper8")
        {
            donutText.gameObject.SetActive(false);
            if (donutThanks.active)
            {
                bagfull = false;
                donutThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper9")
        {
            dressText.gameObject.SetActive(false);
            if (dressThanks.active)
            {
                bagfull = false;
                dressThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper10")
        {
            gameText.gameObject.SetActive(false);
            if (gameThanks.active)
            {
                bagfull = false;
                gameThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper11")
        {
            glassesText.gameObject.SetActive(false);
            if (glassesThanks.active)
            {
                bagfull = false;
                glassesThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper12")
        {
            hatText.gameObject.SetActive(false);
            if (hatThanks.active)
            {
                bagfull = false;
                hatThanks.gameObject.SetActive(false);

            }
        }


        // The same pattern repeats for each shopper tag. The Text and Thanks objects hidden here
        // must be the ones that OnTriggerEnter2D shows for that same tag.
        if (other.tag == "Shopper13")
        {
            headphonesText.gameObject.SetActive(false);
            if (headphonesThanks.active)
            {
                bagfull = false;
                headphonesThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper14")
        {
            laptopText.gameObject.SetActive(false);
            if (laptopThanks.active)
            {
                bagfull = false;
                laptopThanks.gameObject.SetActive(false);

            }
        }


        if (other.tag == "Shopper15")
        {
            leekText.gameObject.SetActive(false);
            if (leekThanks.active)
            {
                bagfull = false;
                leekThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper16")
        {
            maskText.gameObject.SetActive(false);
            if (maskThanks.active)
            {
                bagfull = false;
                maskThanks.gameObject.SetActive(false);

            }
        }


        if (other.tag == "Shopper17")
        {
            necklaceText.gameObject.SetActive(false);
            if (necklaceThanks.active)
            {
                bagfull = false;
                necklaceThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper18")
        {
            ojText.gameObject.SetActive(false);
            if (ojThanks.active)
            {
                bagfull = false;
                ojThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper19")
        {
            phoneText.gameObject.SetActive(false);
            if (phoneThanks.active)
            {
                bagfull = false;
                phoneThanks.gameObject.SetActive(false);

            }
        }


        // Each branch checks only its own Thanks, so a thank-you left on screen at one shopper is
        // not cleared by leaving a different shopper.
        if (other.tag == "Shopper20")
        {
            purseText.gameObject.SetActive(false);
            if (purseThanks.active)
            {
                bagfull = false;
                purseThanks.gameObject.SetActive(false);

            }
        }


        if (other.tag == "Shopper21")
        {
            sodaText.gameObject.SetActive(false);
            if (sodaThanks.active)
            {
                bagfull = false;
                sodaThanks.gameObject.SetActive(false);

            }
        }


        if (other.tag == "Shopper22")
        {
            starText.gameObject.SetActive(false);
            if (starThanks.active)
            {
                bagfull = false;
                starThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper23")
        {
            tulipText.gameObject.SetActive(false);
            if (tulipThanks.active)
            {
                bagfull = false;
                tulipThanks.gameObject.SetActive(false);

            }
        }

        if (other.tag == "Shopper24")
        {
            tvText.gameObject.SetActive(false);
            if (tvThanks.active)
            {
                bagfull = false;
                tvThanks.gameObject.SetActive(false);

            }
        }

        // Colliders with any other tag, including item tags, pass every check here with no effect.
        if (other.tag == "Shopper25")
        {
            perfumeText.gameObject.SetActive(false);
            if (perfumeThanks.active)
            {
                bagfull = false;
                perfumeThanks.gameObject.SetActive(false);

            }
        }

    }

}
