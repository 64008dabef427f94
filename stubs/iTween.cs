// A small working replacement for the iTween tweening library (no package serves it).
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Scales only, reading just scale and time and always easing cubic out, where iTween honours
/// further keys.
/// </summary>
public class iTween : MonoBehaviour {
    public enum EaseType { easeOutCubic }
    Vector3 from, to;
    float time, elapsed;

    public static Hashtable Hash(params object[] args) {
        var table = new Hashtable();
        for (int i = 0; i < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void ScaleTo(GameObject target, Hashtable args) {
        var tween = target.AddComponent<iTween>();
        tween.to = (Vector3)args["scale"];
        tween.time = (float)args["time"];
    }

    void Start () { from = gameObject.transform.localScale; }

    void Update () {
        elapsed += Time.deltaTime;
        float t = Math.Min(elapsed / time, 1), eased = 1 - (1 - t) * (1 - t) * (1 - t);
        gameObject.transform.localScale = new Vector3(from.x + (to.x - from.x) * eased, from.y + (to.y - from.y) * eased, from.z + (to.z - from.z) * eased);
        if (t >= 1) Destroy(this);
    }
}
