/*
 * Plots a live chart of three-axis readings from the device. On first load it opens the port
 * through the base class and sends the view command. Each received line of three comma-separated
 * integers is added to a sliding window, and the whole window is redrawn into the picture box.
 * Resizing redraws the same window at the new size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace GPSTracker_CALLENIX_New.View.Feature
{
    public partial class ucChart : ucFeaturePort
    {
        public bool CheckViewChart = false;

        /// <summary>
        /// Window of samples, each {x, y, z}, oldest first; sample i is drawn at pixel column i.
        /// </summary>
        List<int[]> listSample = new List<int[]>();
        Pen[] listPen = new Pen[] { Pens.Red, Pens.Green, Pens.Blue };

        public ucChart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup runs only while pc is still null, so loading the control again neither reconnects
        /// nor resends the view command.
        /// </summary>
        private void ucChart_Load(object sender, EventArgs e)
        {
            if (pc != null)
            {
                return;
            }
            LoadFormWithDevice();
            CheckViewChart = true;
            CheckAndUnCheckChart();
        }

        public void CheckAndUnCheckChart()
        {
            SendCommand(pc.VIEW_ACCMETERTRACK);
        }

        protected override void LineReceived(string line)
        {
            string[] xyz = line.Split(',');
            int[] sample = new int[3];
            // A line that is not exactly three integers is dropped and the chart is left as it
            // was.
            if (xyz.Length != 3 || !int.TryParse(xyz[0], out sample[0]) || !int.TryParse(xyz[1], out sample[1]) || !int.TryParse(xyz[2], out sample[2]))
            {
                return;
            }
            listSample.Add(sample);
            // Caps the window at one sample per pixel column, and at least 2; with a width of 300
            // and 301 samples, the oldest one is removed.
            if (listSample.Count > Math.Max(ptChart.Width, 2))
            {
                listSample.RemoveRange(0, listSample.Count - Math.Max(ptChart.Width, 2));
            }
            DrawChart(ptChart);
        }

        /// <summary>
        /// Draws x, y and z of the samples as three lines over the zero line.
        /// </summary>
        private void DrawChart(System.Windows.Forms.PictureBox pt)
        {
            if (pt.Width < 1 || pt.Height < 1)
            {
                return;
            }
            Bitmap bm = new Bitmap(pt.Width, pt.Height);
            Graphics gp = Graphics.FromImage(bm);
            gp.Clear(Color.Snow);
            int middle = pt.Height / 2;
            gp.DrawLine(Pens.Gray, 0, middle, pt.Width, middle);
            // All three axes share one scale taken from the largest absolute value, kept at 1 or
            // more so the division stays finite.
            int max = Math.Max(1, listSample.Count == 0 ? 1 : listSample.Max(x => x.Max(v => Math.Abs(v))));
            // Leaves a 2-pixel margin. A height of 200 gives middle 100; with max 49 the scale is
            // 2, so 49 plots at y 2 and -49 at y 198.
            double scale = (middle - 2) / (double)max;
            // DrawLines needs at least two points, so with fewer samples only the zero line is
            // drawn.
            for (int axis = 0; axis < 3 && listSample.Count > 1; axis++)
            {
                Point[] points = new Point[listSample.Count];
                for (int i = 0; i < listSample.Count; i++)
                {
                    points[i] = new Point(i, middle - (int)(listSample[i][axis] * scale));
                }
                gp.DrawLines(listPen[axis], points);
            }
            // The new bitmap is swapped in before the old one is disposed, so the picture box
            // never holds a disposed image.
            Image old = pt.Image;
            pt.Image = bm;
            if (old != null) old.Dispose();
            gp.Dispose();
        }

        private void ptChart_SizeChanged(object sender, EventArgs e)
        {
            DrawChart(ptChart);
        }
    }
}
