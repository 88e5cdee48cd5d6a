using UnityEngine;

public class TextEffectScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Destroys the parent, taking this object and all its siblings with it.
	/// </summary>
	public void destroyObject(){
		Destroy(gameObject.transform.parent.gameObject);
	}
}
