/*
 * An empty MonoBehaviour that serves as the base type of MyDerivedClass.
 */
using UnityEngine;

public class MyClass : MonoBehaviour {
}
