using UnityEngine;

public class Test : MonoBehaviour 
{
	public SpriteRenderer S;
	public MyClass C1;
	public MyDerivedClass C2;

	// Use this for initialization
	void Start () 
	{
		// GetComponent returns null when no MyDerivedClass is on this object, so both fields end
		// up null.
		C2 = gameObject.GetComponent<MyDerivedClass>();
		// C1 is the same instance as C2, seen through its base type.
		C1 = C2;
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
