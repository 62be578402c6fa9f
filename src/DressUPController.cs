/*
 * Runs the dress-up screen. The Open methods show one category panel (hair, dress, shoes or
 * necklace) and hide the others and dresspoint. Each selection method applies its choice, plays a
 * random voice clip, spawns a star effect that is destroyed after 1.5 s, closes its panel and sets
 * one of the flags a, b, c or d. Update polls these flags every frame and shows the done button
 * once all four are true. donebtn moves on to the final button and particles, and finaldonebtn
 * loads the LevelSelection scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DressUPController : MonoBehaviour
{
    /// <summary>
    /// The index arrays are used with the int passed from the UI, which must be within each array's
    /// bounds.
    /// </summary>
    public Sprite[] hairs, dress, shoes, necklace;
    public GameObject panelhair, paneldress, panelshoes, panelnecklace;//objects
    public Image hair, dressgirl, necklacegirl;
    /// <summary>
    /// There must be at least five shoe objects; ShoesN activates index N−1 and deactivates the
    /// other four.
    /// </summary>
    public GameObject[] shoesgal;
    public GameObject star1,background;
    public AudioSource voiceover;
    public AudioClip[] audio;
    /// <summary>
    /// a is set by hair, b by dress, c by shoes and d by necklace. Only donebtn ever clears one of
    /// them (a).
    /// </summary>
    public bool a=false, b=false, c=false, d=false;
    public GameObject dnebtn;//game object
    public GameObject dresspoint;
    public GameObject dnepanel;
    public GameObject fnlbtn;
    public GameObject bck;
    public GameObject particl;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // All four categories must have been chosen at least once, in any order. SetActive(true)
        // is called again on every frame while the condition holds.
        if ((a==true)&&(b == true)&&(c == true)&&(d == true))
        {
            dnebtn.SetActive(true);
        }
    }
    /// <summary>
    /// Each Open method also hides dresspoint, so it disappears as soon as any category is opened.
    /// </summary>
    public void OpenPanelhair()
    {
        dresspoint.SetActive(false);
        panelhair.SetActive(true);
        paneldress.SetActive(false);
        panelnecklace.SetActive(false);
        panelshoes.SetActive(false);
    }
    public void OpenPaneldress()
    {
        dresspoint.SetActive(false);
        panelhair.SetActive(false);
        paneldress.SetActive(true);
        panelnecklace.SetActive(false);
        panelshoes.SetActive(false);
    }
    public void OpenPanelshoes()
    {
        dresspoint.SetActive(false);
        panelhair.SetActive(false);
        paneldress.SetActive(false);
        panelnecklace.SetActive(false);
        panelshoes.SetActive(true);
    }
    public void OpenPanelhairnecklace()
    {
        dresspoint.SetActive(false);
        panelhair.SetActive(false);
        paneldress.SetActive(false);
        panelnecklace.SetActive(true);
        panelshoes.SetActive(false);
    }
    public void SetToPanelHairs(int hairindex)
    {
        a = true;
        // The int overload of Random.Range excludes its upper bound: with 3 clips it picks 0, 1 or
        // 2. An empty audio array makes this index throw.
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        // The star effect is spawned at background's position and is always destroyed 1.5 s later,
        // so repeated picks do not pile up effects.
        GameObject g= Instantiate(star1, background.transform.position, Quaternion.identity);
        Destroy(g, 1.5f);
        hair.overrideSprite = hairs[hairindex];
        panelhair.SetActive(false);//conversions of panels
    }
    public void SetToPanelDress(int dressindex)
    {
        b = true;
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        GameObject g = Instantiate(star1, background.transform.position, Quaternion.identity);
        Destroy(g, 1.5f);
        dressgirl.overrideSprite = dress[dressindex];
        paneldress.SetActive(false);//conversions of panels
    }
    
    
    /// <summary>
    /// Shoes1–Shoes5 differ only in which shoesgal index is active, so only one pair is shown at a
    /// time.
    /// </summary>
    public void Shoes1()
    {
        c = true;
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        GameObject g = Instantiate(star1, background.transform.position, Quaternion.identity);
        Destroy(g, 1.5f);
        shoesgal[0].SetActive(true);
        shoesgal[1].SetActive(false);
        shoesgal[2].SetActive(false);
        shoesgal[3].SetActive(false);
        shoesgal[4].SetActive(false);

        panelshoes.SetActive(false);
    }
    public void Shoes2()
    {
        c = true;
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        GameObject g = Instantiate(star1, background.transform.position, Quaternion.identity);
        Destroy(g, 1.5f);
        shoesgal[0].SetActive(false);
        shoesgal[1].SetActive(true);
        shoesgal[2].SetActive(false);
        shoesgal[3].SetActive(false);
        shoesgal[4].SetActive(false);

        panelshoes.SetActive(false);
    }
    public void Shoes3()
    {
        c = true;
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        GameObject g = Instantiate(star1, background.transform.position, Quaternion.identity);
        Destroy(g, 1.5f);
        shoesgal[0].SetActive(false);
        shoesgal[1].SetActive(false);
        shoesgal[2].SetActive(true);
        shoesgal[3].SetActive(false);
        shoesgal[4].SetActive(false);

        panelshoes.SetActive(false);
    }
    public void Shoes4()
    {
        c = true;
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        GameObject g = Instantiate(star1, background.transform.position, Quaternion.identity);
        Destroy(g, 1.5f);
        shoesgal[0].SetActive(false);
        shoesgal[1].SetActive(false);
        shoesgal[2].SetActive(false);
        shoesgal[3].SetActive(true);
        shoesgal[4].SetActive(false);

        panelshoes.SetActive(false);
    }
    public void Shoes5()
    {
        c = true;
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        GameObject g = Instantiate(star1, background.transform.position, Quaternion.identity);
        Destroy(g, 1.5f);
        shoesgal[0].SetActive(false);
        shoesgal[1].SetActive(false);
        shoesgal[2].SetActive(false);
        shoesgal[3].SetActive(false);
        shoesgal[4].SetActive(true);
        panelshoes.SetActive(false);
    }
    public void SetToPanelNecklace(int necklaceindex)
    {
        d = true;
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        GameObject g = Instantiate(star1, background.transform.position, Quaternion.identity);
        Destroy(g, 1.5f);
        // The necklace image is enabled here, so it can stay hidden until the first necklace is
        // chosen.
        necklacegirl.enabled = true;
        necklacegirl.overrideSprite = necklace[necklaceindex];
        panelnecklace.SetActive(false);//conversions of panels
    }
    /// <summary>
    /// donebtn clears only a, so Update does not show dnebtn again until a hair is picked; b, c and
    /// d stay true.
    /// </summary>
    public void donebtn()
    {
        dnepanel.SetActive(false);
        fnlbtn.SetActive(true);
        a = false;
        dnebtn.SetActive(false);
        bck.SetActive(false);
        particl.SetActive(true);

    }
    public void finaldonebtn()
    {
        // LoadScene by name needs a scene called "LevelSelection" in the build settings.
        SceneManager.LoadScene("LevelSelection");

    }



}//class
