using printing;

namespace DorsaLia;

/// <summary>Represents a method that accepts a single PrintReport parameter and returns no value.</summary>
/// <param name="pr">The first parameter of the method that this delegate encapsulates.</param>
public delegate void adddata(PrintReport pr);
