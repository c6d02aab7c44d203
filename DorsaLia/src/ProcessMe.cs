namespace DorsaLia;

/// <summary>Represents a method that accepts a single string parameter and returns a string.</summary>
/// <param name="Value">The first parameter of the method that this delegate encapsulates.</param>
public delegate string ProcessMe(string Value);
