// The start: plays the engine's part and prints what the scripts do.
using System;
using UnityEngine;

/// <summary>
/// Drives the scripts by hand in place of the engine: sixteen quarter-second frames print the clock
/// and picture width, then two cross-promotion methods and CancelPromo run, and two colliders touch
/// a pickup.
/// </summary>
class Example {
    static void Main () {
        var promo = new GameObject().AddComponent<CrossPromotion>();
        promo.Pic = new GameObject();
        for (int i = 0; i < 16; i++) {
            MonoBehaviour.Frame(0.25f);
            Console.WriteLine($"time {Time.time:0.00} width {promo.Pic.transform.localScale.x:0.00}");
        }
        promo.Cross_SuperDog();
        promo.Cross_PandaRun();
        promo.CancelPromo();
        Console.WriteLine("panel active: " + promo.gameObject.activeSelf);
        var pickup = new GameObject().AddComponent<TurnOFF>();
        foreach (var tag in new[] { "Enemy", "Player" }) {
            pickup.OnTriggerEnter(new Collider { tag = tag });
            // The cast uses the stub's bool conversion, which turns false once the pickup has been
            // destroyed.
            Console.WriteLine($"{tag} entered, pickup left: {(bool)pickup.gameObject}");
        }
    }
}
