namespace DorsaLia;

/// <summary>Represents a method that accepts a single string parameter and returns a boolean value.</summary>
/// <param name="Value">The first parameter of the method that this delegate encapsulates.</param>
public delegate bool Filter(string Value);
