using System.Collections.Generic;
using System.Windows.Forms;
using DorsaLia;
using Xunit;

namespace Tests
{
    /// <summary>The big chart window draws its series; MainWin's chart click reads the points back from the picture's Tag.</summary>
    public class ChartTests
    {
        [Fact]
        public void ThreeDBarsDrawAndKeepTheirPoints()
        {
            var points = new List<GraphPoint> { new GraphPoint(10, "Jan"), new GraphPoint(25, "Feb") };
            using (var f = new ChartBig(points, "Rect3d", 0))
            {
                Control pic = f.Controls.Find("Pic", true)[0];
                Assert.Same(points, pic.Tag);
                Assert.NotNull(pic.BackgroundImage);
            }
        }
    }
}
