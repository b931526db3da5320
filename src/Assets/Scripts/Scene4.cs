/*
 * Runs a checkout scene in which three items are brought to a counter one at a time. Each item is
 * scanned, an amount is typed on a keypad, the three amounts are added up, and payment completes
 * before the next scene loads. The methods depend on each other through counters, several of them
 * static: offn brings an item and the scanner, scan unlocks the keypad, twofun builds the number
 * and calls cal when the entry matches that round, and sum unlocks the next item. After the third
 * item, equal, cash1 and cash lead to nextphase. Each step turns on only the tk2dButton and hint
 * sprite of the step after it, and that is what enforces the order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


using UnityEngine.SceneManagement;


using UnityEngine.UI;

/// <summary>
/// Every scene lookup goes through GameObject.Find with an exact name, such as "sanner" or
/// "burgerlatst", and the result is used at once. Find returns only active objects, so each named
/// object must be active when its line runs.
/// </summary>
public class Scene4 : MonoBehaviour
{
    /// <summary>
    /// Counts offn calls. The values 1, 2 and 3 pick the item for that round; any later call only
    /// stops the effects and plays the click.
    /// </summary>
    static int zz = 0;
    public GameObject eye1;
    public GameObject eye2;
    int counter;
    /// <summary>
    /// Shows the typed number. Its text always starts with a space, which int.Parse accepts as
    /// leading white space.
    /// </summary>
    public Text t1; 
    /// <summary>
    /// Counts digit presses since the last reset. 1 starts a number, 2 appends the second digit,
    /// and further presses change nothing until cal or cler_btn sets it back to 0.
    /// </summary>
    static int cou;
    /// <summary>
    /// Holds the two-digit entry parsed on the second key press. It keeps its value across rounds:
    /// in the 5 round it still reads 20 when cal runs, so only check3 decides that round.
    /// </summary>
    public int check;
    /// <summary>
    /// Holds the single digit parsed back from t1 on the first key press.
    /// </summary>
    public int check3;
    /// <summary>
    /// word, word1 and word2 hold the amounts cal records for the three rounds (20, 5 and 10);
    /// equal adds them up.
    /// </summary>
    public int word;
    public int word1;
    /// <summary>
    /// Counts clear presses since the last digit press. Every digit press sets it to 0, and
    /// cler_btn acts only on the values 1 and 2.
    /// </summary>
    static int q;
    /// <summary>
    /// Counts cal calls. twofun accepts 20 only while it is 0 and accepts 10 only once it is 2.
    /// </summary>
    static int q1;
    /// <summary>
    /// Gate for the single-digit entry 5. It becomes 1 only when key 5 is pressed while qqcount is
    /// 2; scan and the other keys put it back to 10.
    /// </summary>
    static int help;
    /// <summary>
    /// Counts sum calls and picks which item's colliders to enable and which step comes next.
    /// </summary>
    static int last1;
    public int word2;
    public int total;
    public int total1;
    /// <summary>
    /// Marks the round: 2 once the 20 entry has been accepted, 3 once the 5 entry has been
    /// accepted.
    /// </summary>
    static int qqcount;

    /// <summary>
    /// Static fields keep their values for the whole run of the app, across scene reloads too. That
    /// is why every counter, static or not, is zeroed here before any round logic reads it.
    /// </summary>
    void Start()
    {
        zz = 0;
        counter = 0;
        cou = 0;
        check = 0;
        check3 = 0;
        word = 0;
        word1 = 0;
        q = 0;
        q1 = 0;
        help = 0;
        last1 = 0;
        word2 = 0;
        total = 0;
        total1 = 0;
        qqcount = 0;
        // Makes the tk2d camera stretch its view to fill the screen.
        GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom);
        // Both coroutines are started by name, so these strings must match the method names
        // exactly.
        StartCoroutine("start");
        StartCoroutine("eyes");
        
        
        // Clears the GameManager fields that twofun uses to hold the current digit and the stored
        // first digit.
        GameManager.Instance.timer = 0;
        GameManager.Instance.icount = 0;
        GameManager.Instance.value = 0;
    }
    /// <summary>
    /// Walks the character in. The move starts at 0.1 s and lasts 2 s; the hand0 hint and the "of"
    /// button are turned on at 2.8 s, 0.7 s after the move ends.
    /// </summary>
    IEnumerator start()
    {
        yield return new WaitForSeconds(0.1f);
        iTween.MoveTo(GameObject.Find("chara"), iTween.Hash("x",-1.310136f, "y", 0.905f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.6f);
      
        yield return new WaitForSeconds(0.1f);
        
               
        GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("of").GetComponent<tk2dButton>().enabled = true;

    }


    /// <summary>
    /// Blink cycle: eye1 comes on at 0.01 s and eye2 at 0.51 s, eye1 goes off at 1.01 s and eye2 at
    /// 1.51 s. Then a fresh instance starts, so the cycle repeats for as long as this object runs
    /// coroutines.
    /// </summary>
    IEnumerator eyes()
    {
        yield return new WaitForSeconds(0.01f);
        eye1.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        eye2.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        eye1.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        eye2.SetActive(false);
        // Each instance starts its successor as its last step and then ends, so only one blink
        // cycle is running at any moment.
        StartCoroutine("eyes");
    }
    /// <summary>
    /// Brings the next item and the scanner onto the counter. The first three statements run on
    /// every call, so the sound and particles started by sum stop even when zz is past 3. The "of"
    /// button is turned off before the first wait, so zz can't be raised again while this round's
    /// moves play.
    /// </summary>
    IEnumerator offn()
    {

        GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
        GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();

        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();

        zz++;
        if (zz == 1)
        {
            GameObject.Find("of").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
           
            GameObject.Find("of").GetComponent<SpriteRenderer>().enabled = false;

            yield return new WaitForSeconds(0.01f);

            // The item slides to the counter over 2 s. The 3 s wait leaves 1 s after it arrives
            // before the "of" sprite returns and the scanner starts moving.
            iTween.MoveTo(GameObject.Find("cakelast"), iTween.Hash("x", 0.4f, "y", -0.85f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(3);

            GameObject.Find("of").GetComponent<SpriteRenderer>().enabled = true;


            // The scanner slides in over 2 s. Its button is enabled only after the 2 s wait below,
            // once it has arrived.
            iTween.MoveTo(GameObject.Find("sanner"), iTween.Hash("x", 0.77f, "y", -0.98f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(2);
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sanner").GetComponent<tk2dButton>().enabled = true;

        }
        if (zz == 2)
        {
            GameObject.Find("of").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("of").GetComponent<SpriteRenderer>().enabled = false;

            yield return new WaitForSeconds(0.01f);


            iTween.MoveTo(GameObject.Find("biscuitlast"), iTween.Hash("x", 0.4f, "y", -0.85f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(3);
            GameObject.Find("of").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("sanner"), iTween.Hash("x", 0.77f, "y", -0.98f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
           
            yield return new WaitForSeconds(2);
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;

            // Turns off the colliders that sum enabled for the previous item, so only the current
            // round's item keeps active colliders.
            GameObject.Find("cakelast").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("cake1").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("sanner").GetComponent<tk2dButton>().enabled = true;
        }

        if (zz == 3)
        {
            GameObject.Find("of").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("of").GetComponent<SpriteRenderer>().enabled = false;

            yield return new WaitForSeconds(0.01f);

            iTween.MoveTo(GameObject.Find("burgerlatst"), iTween.Hash("x", 0.4f, "y", -0.85f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(3);
            GameObject.Find("of").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("sanner"), iTween.Hash("x", 0.77f, "y", -0.98f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2);
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("biscuitlast").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("biscuit1").GetComponent<BoxCollider>().enabled = false;
           GameObject.Find("sanner").GetComponent<tk2dButton>().enabled = true;
        }

    }
    /// <summary>
    /// Runs the scan. The scanner animation, light and sound last 4 s; then the scanner slides out,
    /// the keypad is unlocked and text1 is shown. Typing can therefore begin only after a scan has
    /// finished.
    /// </summary>
    IEnumerator scan()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();

        GameObject.Find("light").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("scannersound").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.01f);
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("sanner").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("sanner").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(4f);
        GameObject.Find("sanner").GetComponent<Animator>().enabled = false;




        GameObject.Find("light").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("scannersound").GetComponent<AudioSource>().Stop();

        // The slide-out starts and the keys unlock in the same frame; nothing waits for the 2 s
        // move to finish.
        iTween.MoveTo(GameObject.Find("sanner"), iTween.Hash("x", -4.87f, "y", -0.98f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("clear-btn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("4").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("5").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("6").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("7").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("8").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("9").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("0").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("text1").GetComponent<SpriteRenderer>().enabled=true;

        // Resets help so that each new entry starts from 10. A 5 can then count only through the
        // qqcount test in twofun.
        help = 10;

    }
    /// <summary>
    /// Keypad input. digit is 1 to 9 for those keys and 10 for the 0 key. The first press shows one
    /// digit and stores it in GameManager value; the second appends a digit and parses the
    /// two-digit result. Example, first round: key 2 gives " 2" and check3 2, then key 0 gives "
    /// 20" and check 20, and because q1 is 0, cal runs.
    /// </summary>
    public void twofun(int digit)
    {

        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        // cou decides whether this press makes the first or the second digit. Only cal and
        // cler_btn reset it.
        cou++;
        if (cou == 1)
        {
            GameObject.Find("text1").GetComponent<SpriteRenderer>().enabled = false;
            // Every case sets q to 0, so a clear press after any digit counts as a first clear
            // again.
            switch (digit)
            {
                case 1:
                    GameManager.Instance.timer =1;                    
                    t1.text = " " +GameManager.Instance.timer.ToString();
                    GameManager.Instance.value = GameManager.Instance.timer;
                    q = 0;
                    help = 10;
                    break;
                case 2:
                    GameManager.Instance.timer =2;                    
                    t1.text = " " + GameManager.Instance.timer.ToString();
                    GameManager.Instance.value = GameManager.Instance.timer;
                    q = 0;
                    help = 10;
                    break;
                case 3:
                    GameManager.Instance.timer =3;                   
                    t1.text = " " + GameManager.Instance.timer.ToString();
                    GameManager.Instance.value = GameManager.Instance.timer;
                    q = 0;
                    help = 10;
                    break;
                case 4:
                    GameManager.Instance.timer =4;                   
                    t1.text = " " + GameManager.Instance.timer.ToString();
                    GameManager.Instance.value = GameManager.Instance.timer;
                    q = 0;
                    help = 10;
                    break;
                case 5:
                    GameManager.Instance.timer =5;                 
                    t1.text = " " + GameManager.Instance.timer.ToString();
                    GameManager.Instance.value = GameManager.Instance.timer;
                    q = 0;
                    // Key 5 is the only key that doesn't force help to 10. Once qqcount is 2, it
                    // sets help to 1 so the test below accepts 5 as a complete one-digit entry.
                    if (qqcount == 2)
                    {
                        help = 1;
                    }
                    break;
                case 6:
                    GameManager.Instance.timer =6;                 
                    t1.text = " " + GameManager.Instance.timer.ToString();
                    GameManager.Instance.value = GameManager.Instance.timer;
                    q = 0;
                    help = 10;
                    break;
                case 7:
                    GameManager.Instance.timer =7;                 
                    t1.text = " " + GameManager.Instance.timer.ToString();
                    GameManager.Instance.value = GameManager.Instance.timer;
                    q = 0;
                    help = 10;
                    break;
                case 8:
                    GameManager.Instance.timer =8;                    
                    t1.text = " " +GameManager.Instance.timer.ToString();
                    GameManager.Instance.value = GameManager.Instance.timer;
                    q = 0;
                    help = 10;
                    break;
                case 9:
                    GameManager.Instance.timer =9;                    
                    t1.text = " " + GameManager.Instance.timer.ToString();
                    GameManager.Instance.value = GameManager.Instance.timer;
                    q = 0;
                    help = 10;
                    break;
                // Case 10 is the 0 key, so timer and value are set to 0 here, not 10.
                case 10:
                  GameManager.Instance.timer =0;                   
                    t1.text = " " + GameManager.Instance.timer.ToString();
                    GameManager.Instance.value =GameManager.Instance.timer;
                    q = 0;
                    help = 10;
                    break;
            }
            
            // int.Parse skips the leading space, giving the bare digit.
            check3 = int.Parse(t1.text);
           
            // Accepts a one-digit 5 only in the second round, after the 20 entry. qqcount becomes
            // 3 before cal runs, so a later 5 can't trigger cal again.
            if (check3 == 5 && help == 1 && qqcount == 2)
            {
                help = 10;
                qqcount = 3;
                cal();
            }
        }
        // On the second press the display becomes the stored first digit followed by this one. For
        // example, value 1 and then key 0 gives " 10".
        if (cou == 2)
        {
            switch (digit)
            {
                case 1:
                    GameManager.Instance.timer = 1;
                    
                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();

                    q = 0;
                    break;
                case 2:
                    GameManager.Instance.timer = 2;
                   
                    t1.text = " " + GameManager.Instance.value +GameManager.Instance.timer.ToString();

                    q = 0;
                    break;
                case 3:
                    GameManager.Instance.timer = 3;
                    
                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();

                    q = 0;
                    break;
                case 4:
                    GameManager.Instance.timer = 4;
                   
                    t1.text = " " + GameManager.Instance.value +GameManager.Instance.timer.ToString();

                    q = 0;
                    break;
                case 5:
                    GameManager.Instance.timer = 5;
                   
                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();

                    q = 0;
                    break;
                case 6:
                    GameManager.Instance.timer = 6;
                  
                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();

                    q = 0;
                    break;
                case 7:
                    GameManager.Instance.timer = 7;
                   
                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();
                    q = 0;
                    break;
                case 8:
                    GameManager.Instance.timer = 8;
                   
                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();

                    q = 0;
                    break;
                case 9:
                    GameManager.Instance.timer = 9;
                 
                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();

                    q = 0;
                    break;
                case 10:
                    GameManager.Instance.timer = 0;
                    
                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();

                    q = 0;
                    break;

            }

            // check now holds the full two-digit entry, for example 20 from keys 2 and 0.
            check = int.Parse(t1.text);
           
            // First round: 20 is accepted only while q1 is 0. qqcount is set after cal returns, so
            // cal still runs in the first-round state.
            if (check == 20 && check3 == 2 && q1 == 0)
            {
                cal();
                qqcount = 2;

            }
            // Third round: 10 is accepted only after two cal calls, that is, after the 20 round
            // and the 5 round.
            if (check == 10 && check3 == 1 && q1 == 2)
            {
                cal();
            }
          
            // hand00 is shown for any other two-digit entry; cler_btn hides it again.
            if (check == 20 || check == 10)
            {
                GameObject.Find("hand00").GetComponent<SpriteRenderer>().enabled=false;
                
            }
            else
            {
                GameObject.Find("hand00").GetComponent<SpriteRenderer>().enabled = true;
            }
            
        }



    }
    /// <summary>
    /// Records the accepted amount, locks the keypad, and shows the "+" button with its hand2 hint.
    /// The branch depends on check and check3 together. In the second round check still holds 20
    /// but check3 is 5, so only the 5 branch runs. In the third round check is 10 and check3 is 1,
    /// so only the 10 branch runs.
    /// </summary>
    public void cal()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();

        q1++;

        // First-round branch. The help value of 1 set here is put back to 10 by scan before the
        // next entry can be typed.
        if (check == 20 && check3 == 2)
        {
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("+").GetComponent<tk2dButton>().enabled = true;
            word = 20;
            Debug.Log("22");
            cou = 0; help = 1;
            GameObject.Find("clear-btn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("7").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("8").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("9").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("0").GetComponent<tk2dButton>().enabled = false;

        }
        // Second-round branch. It runs when check3 is 5 or when the two-digit entry was 5, records
        // 5, and resets cou.
        if (check == 5 || check3 == 5)
        {
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("+").GetComponent<tk2dButton>().enabled = true;
            word1 = 5;
            Debug.Log("221");
            cou = 0;
            GameObject.Find("clear-btn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("7").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("8").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("9").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("0").GetComponent<tk2dButton>().enabled = false;
        }
        // Third-round branch. Unlike the other two, it doesn't reset cou.
        if (check == 10 || check3 == 1)
        {

            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("+").GetComponent<tk2dButton>().enabled = true;
            word2 = 10;
            Debug.Log("222");
            GameObject.Find("clear-btn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("7").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("8").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("9").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("0").GetComponent<tk2dButton>().enabled = false;
        }
    }
    /// <summary>
    /// Runs after each accepted amount. Each call blanks the display and enables the colliders of
    /// the item just handled. After the first and second calls, the "of" button and hand0 hint
    /// return for the next item; after the third, the "=" button and hand5 hint appear instead.
    /// </summary>
    public void sum()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();

        last1++;

        if (last1 == 1)
        {
            GameObject.Find("+").GetComponent<tk2dButton>().enabled = false;
            t1.text = " ";
            GameObject.Find("cakelast").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("cake1").GetComponent<BoxCollider>().enabled = true;

            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("of").GetComponent<tk2dButton>().enabled = true;
            // The gisund sound and g1 particles started here are stopped when offn next runs.
            GameObject.Find("gisund").GetComponent<AudioSource>().Play();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
        }
        if (last1 == 2)
        {
            GameObject.Find("+").GetComponent<tk2dButton>().enabled = false;
            t1.text = " ";
            GameObject.Find("biscuitlast").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("biscuit1").GetComponent<BoxCollider>().enabled = true;

            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("of").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("gisund").GetComponent<AudioSource>().Play();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
        }
        if (last1 == 3)
        {
            GameObject.Find("+").GetComponent<tk2dButton>().enabled = false;
            t1.text = " ";
            GameObject.Find("burgerlatst").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("burger1").GetComponent<BoxCollider>().enabled = true;

            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("=").GetComponent<tk2dButton>().enabled = true;
           GameObject.Find("gisund").GetComponent<AudioSource>().Play();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Play();

        }
    }
    /// <summary>
    /// Shows the total and brings up the payment objects. With the three amounts from cal, total is
    /// 20 + 5 + 10 = 35, displayed as " 35".
    /// </summary>
    IEnumerator equal()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        GameObject.Find("=").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("=").GetComponent<tk2dButton>().enabled = false;

        total =word + word1+ word2;
        t1.text = " "+total.ToString();
        yield return new WaitForSeconds(0.01f);
        GameObject.Find("ha1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cash5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cash6").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("cash3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cash3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cash4").GetComponent<SpriteRenderer>().enabled = true;

    }
    /// <summary>
    /// Payment step for cash3. cash3 starts moving toward the local point (3.95, -1.75) but is
    /// hidden in the same frame, cash2 appears, and the cash5 button ends up enabled for the next
    /// step.
    /// </summary>
    public void cash1()
    {
        
        
        GameObject.Find("cash5").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("cash3"), iTween.Hash("x",3.95f , "y", -1.75f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("cash3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cash4").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("cash2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cash5").GetComponent<tk2dButton>().enabled = true;


      
    }
    /// <summary>
    /// Final payment sequence, timed by its waits. cash1 appears at once and slip1 starts moving at
    /// 1 s. slip1 is hidden at 3 s, and the character animates from 5 s to 9.5 s. At 9.5 s the next
    /// button appears along with a 1 s burst of the s1 sound and particles.
    /// </summary>
    IEnumerator cash()
    {
        GameObject.Find("ha1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cash5").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("cash5"), iTween.Hash("x", 3.95f, "y",-1.75f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("cash5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cash6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cash1").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(1);
        iTween.MoveTo(GameObject.Find("slip1"), iTween.Hash("x", -4.48f, "y", 0.39f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2);

        GameObject.Find("slip1").GetComponent<SpriteRenderer>().enabled = false;

        yield return new WaitForSeconds(2);
        GameObject.Find("chara").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(4.5f);
        GameObject.Find("chara").GetComponent<Animator>().enabled = false;
        GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;


        GameObject.Find("s1soun").GetComponent<AudioSource>().Play();
        GameObject.Find("s1").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(1);
        GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
        GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
      
    }
    /// <summary>
    /// Clear key. The first press after a digit blanks the display and resets cou, so the next
    /// digit starts a new number. A second press in a row shows the stored first digit again, but
    /// cou stays 0, so the next digit replaces it. Further presses only play the click until a
    /// digit press sets q back to 0.
    /// </summary>
    public void cler_btn()
    {
        GameObject.Find("hand00").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        q++;
             if (q == 1)
        {
            // This test passes whenever check3 holds a single digit, which is what the first key
            // press stores.
            if (check3 == 1 || check3 == 2 || check3 == 3 || check3 == 4 || check3 == 5 || check3 == 6 || check3 == 7 || check3 == 8 || check3 == 9 || check3 == 0)
            {

                t1.text = " ";
                cou = 0;

            }
            
        }
        if (q == 2)
        {

            t1.text = " "+GameManager.Instance.value.ToString();
            cou = 0;
        }
          
     }
    /// <summary>
    /// Sets GameManager gcount to 1 and the static LoadingScene.SceneNumber to 100, then loads the
    /// scene named LoadingScene. A load by name works only if that scene is included in the build.
    /// </summary>
    public void nextphase()
    {
       
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();

            GameManager.Instance.gcount = 1;
            LoadingScene.SceneNumber = 100;
            SceneManager.LoadScene("LoadingScene");
    }
    /// <summary>
    /// Empty. Progress is driven entirely by the coroutines and the public methods.
    /// </summary>
    void Update()
    {
       
        
        
    }
}
