namespace DorsaLia
{
	/// <summary>
	/// One value of a chart and its label, as Chart draws it.
	/// </summary>
	public class GraphPoint
	{
		public float Value;
		public string Label;

		public GraphPoint(float value, string label)
		{
			Value = value;
			Label = label;
		}
	}

	/// <summary>
	/// Two values of a chart under one label (two bars side by side, or two lines).
	/// </summary>
	public class Graph2Point
	{
		public float Value1;
		public float Value2;
		public string Label;

		public Graph2Point(float value1, float value2, string label)
		{
			Value1 = value1;
			Value2 = value2;
			Label = label;
		}
	}
}
