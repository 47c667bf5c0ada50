/*
 * Static geometry helpers for System.Drawing values: the straight-line distance between two
 * points, the whole-degree angle of one point around another, and a proportional fit of a size
 * inside bounds.
 */
using System;
using System.Drawing;

namespace easyAnimation
{
    public static class MathHelper
    {
        public static double DistanceBetweenTwoPoints(Point point1, Point point2)
        {
            double a = (double)point1.X - point2.X;
            double b = (double)point1.Y - point2.Y;
            return Math.Sqrt(a * a + b * b);
        }

        public static int GetRotationDegree(Point centerPoint, Point rotationPoint)
        {
            int cosinus = centerPoint.X - rotationPoint.X;
            int sinus = centerPoint.Y - rotationPoint.Y;
            // Math.Atan only returns -90..90 degrees, so the sign of the X difference picks the
            // half-plane below; the constant is radians per degree, and the cast truncates.
            int degrees = (int)(Math.Atan((double)sinus / cosinus) / 0.017453292519943295);

            int fixedValue;
            if (cosinus < 0)
            {
                fixedValue = degrees + 180;
            }
            else
            {
                fixedValue = degrees;
            }

            // This keeps the value within -270..90, so the negated result lies in -90..270. For
            // example, center (0,0) and point (10,0) give 0, then 180, then -180, and the method
            // returns 180.
            if (fixedValue > 90)
            {
                fixedValue = fixedValue - 360;
            }
            if (fixedValue < -270)
            {
                fixedValue = fixedValue + 360;
            }

            return -fixedValue;

        }

        public static Size GetSizeInBounds(Size bounds, Size size)
        {
            // This tries fitting the width first. For example, bounds 200x100 and size 400x100
            // give a scale of 0.5 and a height of 50, so the result is 200x50.
            double scale = (double)bounds.Width / size.Width;
            int resultHeight = (int)(size.Height * scale);
            if (resultHeight <= bounds.Height)
            {
                return new Size(bounds.Width, resultHeight);
            }
            scale = (double)bounds.Height / size.Height;
            int resultWidth = (int)(size.Width * scale);
            if (resultWidth <= bounds.Width)
            {
                return new Size(resultWidth, bounds.Height);
            }
            return Size.Empty;

        }

    }
}
