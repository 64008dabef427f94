/*
 * Tests step the stub frame loop and check the promo picture's scale, the store link printed by
 * OpenURL, cancelling, and the pickup's trigger.
 */
using System;
using UnityEngine;
using Xunit;

public class Tests {
    static void Play(int frames) {
        // Four frames make one second; the clock and behaviour list are static, so they carry over
        // between tests.
        for (int i = 0; i < frames; i++) MonoBehaviour.Frame(0.25f);
    }

    [Fact]
    public void PicShrinksThenGrowsEverySecond() {
        var promo = new GameObject().AddComponent<CrossPromotion>();
        promo.Pic = new GameObject();
        var pic = promo.Pic.transform;
        Play(5);
        // The third argument rounds both values to three decimals before comparing.
        Assert.Equal(1, pic.localScale.x, 3);
        Play(4);
        Assert.Equal(0.3, pic.localScale.x, 3);
        Assert.Equal(1, pic.localScale.z, 3);
        Play(4);
        Assert.Equal(1, pic.localScale.x, 3);
    }

    [Fact]
    public void StoreButtonOpensItsOwnPage() {
        var output = new System.IO.StringWriter();
        // OpenURL in the stub prints its link, so the console output captures it; Trim drops the
        // newline.
        Console.SetOut(output);
        var promo = new GameObject().AddComponent<CrossPromotion>();
        promo.Pic = new GameObject();
        promo.Cross_PoliceChase();
        Assert.Equal("OpenURL https://play.google.com/store/apps/details?id=com.example.crosspromo7", output.ToString().Trim());
    }

    [Fact]
    public void CancelHidesPanel() {
        var panel = new GameObject();
        panel.AddComponent<CrossPromotion>().CancelPromo();
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void OnlyPlayerRemovesPickup() {
        var pickup = new GameObject().AddComponent<TurnOFF>();
        pickup.OnTriggerEnter(new Collider { tag = "Enemy" });
        Assert.True(pickup.gameObject);
        pickup.OnTriggerEnter(new Collider { tag = "Player" });
        Assert.False(pickup.gameObject);
    }
}
