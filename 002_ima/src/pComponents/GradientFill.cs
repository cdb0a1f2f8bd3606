using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace pComponents
{
    /**
     * class: GradientFill
     * usage: class for filling a given region with a two-color gradient
     **/
    public sealed class GradientFill
    {
        /// <summary>
        /// All work happens in the static Fill; an instance carries no state.
        /// </summary>
        public GradientFill() { }

        #region public members

        #region types

        /// <summary>
        /// Values are passed straight through as the native mode argument, so they must stay 0 for
        /// horizontal and 1 for vertical.
        /// </summary>
        public enum FillDirection
        {
            LeftToRight = 0,
            TopToBottom = 1
        }

        #endregion

        #region public functions

        /**
         * function that does the actual filling
         **/
        public static bool Fill(Graphics gr, Rectangle rc, Color startColor, Color endColor, FillDirection fillDir)
        {
            // create a TRVERTEX array with two points ( for our two colors )

            // first point = begin position = use rectangle coordinates
            // and set color to Beginning Color.

            // second argument = end position = bottom right coordinates of our rectangle
            // and set fill color to end color
            GradientHelper.TRIVERTEX[] rcVertices =
            {
                new GradientHelper.TRIVERTEX(rc.X, rc.Y, startColor),
                new GradientHelper.TRIVERTEX(rc.Right, rc.Bottom, endColor)
            };

            // set gradient rectangle
            // this is nothing more then saying which point of the array is our
            // begin referenc point and which is the end reference point

            // in this case index 0 of the array is our beginning
            // point ( upper left corner of our gradient rectangle ), and
            // index 1 is the down-right point.

            // after drawing our gradient rectangle, it will automatically draw
            // a gradient from the upper left to the bottom right corner.
            GradientHelper.GRADIENT_RECT[] rcGradient = { new GradientHelper.GRADIENT_RECT(0, 1) };

            // draw the gradient
            // @param1 handle to graphical object
            // @param2 descriptions of the beginning and 
            // the end of the gradient ( the color and position )
            // @param3 number of TRIVERTEX array elements
            // @param4 GRADIENT_RECT array which describes the gradient rectangle
            // @param5 number of elements in the GRADIENT_RECT array 
            // ( 1 in our case )
            // @param6 direction of the gradient fill: horizontal, vertical
            IntPtr hdc = gr.GetHdc();

            // GDI draws straight onto the device context, so GDI+ drawing on gr cannot be used
            // between GetHdc and ReleaseHdc.
            bool bSuccess = GradientHelper.GradientFill(hdc,
                rcVertices,
                (uint)rcVertices.Length,
                rcGradient,
                (uint)rcGradient.Length,
                (uint)fillDir);

            // Only debug builds check the result; release builds just return false on failure.
            System.Diagnostics.Debug.Assert(bSuccess,
                String.Format("GradientFill: GetLastError() = {0}",
                Marshal.GetLastWin32Error()));

            // The handle must be released before the Graphics is used again; an exception from the
            // call above would skip this release.
            gr.ReleaseHdc(hdc);

            return bSuccess;
        }

        #endregion

        #endregion

    }
}
