/*
 * Walks the player through a chain of tutorial panels. Start shows the first panel only while the
 * "tutorial" preference is 0. Each public method hides the current panel and shows the next, so
 * the order of calls is set by which panel each one hides. zoom stores 1 and shoot_tut_com stores
 * 2 before turning this object off.
 */
using UnityEngine;

public class ingame_tutorial : MonoBehaviour {

    public GameObject bullets_point;
    public GameObject total_bullets;
    public GameObject remaning_time;
    public GameObject score;
    public GameObject auto_golden_shot;
    public GameObject stablizer;
    public GameObject aim;
    public GameObject shoot;
    public GameObject zoom_pan;
    public GameObject radial_panel;

    void Start () {
        // GetInt returns 0 when the key was never saved, so a first run starts the tutorial, while
        // a stored 1 or 2 skips it.
        if (PlayerPrefs.GetInt ("tutorial") == 0) {
            bullets_point.SetActive (true);
        }
    }

    void Update () {

    }

    public void total_bullets_tut () {
        bullets_point.SetActive (false);
        total_bullets.SetActive (true);
    }

    public void time_tut () {
        total_bullets.SetActive (false);
        remaning_time.SetActive (true);
    }

    public void score_tut () {
        remaning_time.SetActive (false);
        score.SetActive (true);
    }

    public void auto () {
        score.SetActive (false);
        auto_golden_shot.SetActive (true);
    }

    public void stablizer_tut () {
        auto_golden_shot.SetActive (false);
        stablizer.SetActive (true);
    }

    public void aim_tut () {
        stablizer.SetActive (false);
        aim.SetActive (true);
    }

    public void aim_tut_com () {
        aim.SetActive (false);
        shoot.SetActive (true);
    }
    public void shoot_tut () {
        radial_panel.SetActive (false);
        shoot.SetActive (true);
        zoom_pan.SetActive (false);
    }
    public void shoot_tut_com () {

        shoot.SetActive (false);
        // Because Start only checks for 0, this value keeps the tutorial hidden on later loads.
        PlayerPrefs.SetInt ("tutorial", 2);
        this.gameObject.SetActive (false);
    }
    public void zoom () {
        zoom_pan.SetActive (true);
        // Storing 1 here already stops Start from showing the first panel on a reload, even though
        // the tutorial is not finished.
        PlayerPrefs.SetInt ("tutorial", 1);
        stablizer.SetActive (false);
    }
    public void active () {

        zoom_pan.SetActive (false);
        radial_panel.SetActive (true);
    }
}
