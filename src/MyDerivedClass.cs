/// <summary>
/// Adds no members to MyClass, so it differs from it only in type.
/// </summary>
public class MyDerivedClass : MyClass {
}
