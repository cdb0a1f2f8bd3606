using System;
using System.Drawing;

/// <summary>
/// Converts colours between RGB and HSL (hue, saturation, lightness, each from 0 to 1) and sets or
/// scales one of the three on a colour.
/// </summary>
public static class RGBHSL
{
    public class HSL
    {
        public double H;
        public double S;
        public double L;
    }

    public static Color SetHue(Color c, double hue)
    {
        HSL hsl = RGB_to_HSL(c);
        hsl.H = hue;
        return HSL_to_RGB(hsl);
    }

    public static Color SetSaturation(Color c, double saturation)
    {
        HSL hsl = RGB_to_HSL(c);
        hsl.S = saturation;
        return HSL_to_RGB(hsl);
    }

    public static Color SetBrightness(Color c, double brightness)
    {
        HSL hsl = RGB_to_HSL(c);
        hsl.L = brightness;
        return HSL_to_RGB(hsl);
    }

    public static Color ModifyBrightness(Color c, double factor)
    {
        HSL hsl = RGB_to_HSL(c);
        hsl.L *= factor;
        return HSL_to_RGB(hsl);
    }

    public static HSL RGB_to_HSL(Color c)
    {
        HSL hsl = new HSL();
        hsl.H = c.GetHue() / 360.0;
        hsl.L = c.GetBrightness();
        hsl.S = c.GetSaturation();
        return hsl;
    }

    public static Color HSL_to_RGB(HSL hsl)
    {
        double h = hsl.H - Math.Floor(hsl.H), s = Clamp(hsl.S), l = Clamp(hsl.L);
        double q = l < 0.5 ? l * (1 + s) : l + s - l * s;
        double p = 2 * l - q;
        return Color.FromArgb(ToByte(p, q, h + 1.0 / 3), ToByte(p, q, h), ToByte(p, q, h - 1.0 / 3));
    }

    private static double Clamp(double v) { return v < 0 ? 0 : v > 1 ? 1 : v; }

    private static int ToByte(double p, double q, double t)
    {
        if (t < 0) t += 1;
        if (t > 1) t -= 1;
        double v = t < 1.0 / 6 ? p + (q - p) * 6 * t : t < 0.5 ? q : t < 2.0 / 3 ? p + (q - p) * (2.0 / 3 - t) * 6 : p;
        return (int)Math.Round(v * 255);
    }
}
