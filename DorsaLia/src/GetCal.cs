using System;

namespace DorsaLia;

/// <summary>Represents a method that accepts a single DateTime parameter and returns a string.</summary>
/// <param name="dt">The first parameter of the method that this delegate encapsulates.</param>
public delegate string GetCal(DateTime dt);
