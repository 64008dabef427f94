using UnityEngine;

public class TurnOFF : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Only an object tagged Player removes this one; other colliders are ignored.
    /// </summary>
    public void OnTriggerEnter(Collider Col)
    {
        if (Col.tag.Equals("Player"))
        {
            Destroy(this.gameObject);
        }
    }
}
