/*
 * Each test calls Scene.Play with button names and compares the panels listed after each step. The
 * tests first delete tutorial.pref so the saved value reads 0. The pref file carries over between
 * Play calls, so the order of the calls matters.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class TutorialTests {
    [Fact]
    public void FirstPanelShowsOnlyWhilePrefIsNeverSaved () {
        File.Delete ("tutorial.pref");
        Assert.Equal ("Start: bullets_point\n", Scene.Play ());
        // A saved 1 makes the next Start show no panel.
        PlayerPrefs.SetInt ("tutorial", 1);
        Assert.Equal ("Start:\n", Scene.Play ());
    }

    [Fact]
    public void EachButtonHidesOnePanelAndShowsTheNext () {
        File.Delete ("tutorial.pref");
        Assert.Equal ("Start: bullets_point\ntotal_bullets_tut: total_bullets\ntime_tut: remaning_time\nscore_tut: score\n"
            + "auto: auto_golden_shot\nstablizer_tut: stablizer\naim_tut: aim\naim_tut_com: shoot\n",
            Scene.Play ("total_bullets_tut", "time_tut", "score_tut", "auto", "stablizer_tut", "aim_tut", "aim_tut_com"));
        PlayerPrefs.SetInt ("tutorial", 1);
        Assert.Equal ("Start:\nstablizer_tut: stablizer\nzoom: zoom_pan\nactive: radial_panel\nshoot_tut: shoot\n",
            Scene.Play ("stablizer_tut", "zoom", "active", "shoot_tut"));
    }

    [Fact]
    public void ZoomAndFinishingMarkTheTutorialSeen () {
        File.Delete ("tutorial.pref");
        // Pressing zoom alone saves a pref value that hides the first panel on the next run.
        Scene.Play ("zoom");
        Assert.Equal ("Start:\n", Scene.Play ());
        File.Delete ("tutorial.pref");
        Assert.Equal ("Start: bullets_point\naim_tut_com: bullets_point shoot\nshoot_tut_com:\n", Scene.Play ("aim_tut_com", "shoot_tut_com"));
        // Finishing through shoot_tut_com stores 2.
        Assert.Equal (2, PlayerPrefs.GetInt ("tutorial"));
    }
}
