namespace DorsaLia;

/// <summary>Represents a method that has no parameters and returns no value.</summary>
public delegate void Job();
