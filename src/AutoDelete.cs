using UnityEngine;


public class AutoDelete : MonoBehaviour {
	
	public float lifetime;
	/// <summary>
	/// With the Infinity default the object is never destroyed until a limit is set.
	/// </summary>
	public float lifetimeLimit = Mathf.Infinity;
	
	// Update is called once per frame
	void Update () {
		lifetime += Time.deltaTime;
		if(lifetime > lifetimeLimit) Destroy(this.gameObject);
	}
	
}
