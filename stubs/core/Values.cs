// Stand-in for the renderer's core managed API: plain value structs, blittable so that they pass
// to the native library by reference and sit inside pinned keyframe arrays.
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
    [StructLayout(LayoutKind.Sequential)]
    public struct Point
    {
        public float x, y, z;
        public Point(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Vector
    {
        public float x, y, z;
        public Vector(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Quaternion
    {
        public float w, x, y, z;
        public Quaternion(float w, float x, float y, float z) { this.w = w; this.x = x; this.y = y; this.z = z; }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct RGBColor
    {
        public float red, green, blue;
        public RGBColor(float red, float green, float blue) { this.red = red; this.green = green; this.blue = blue; }

        // Equal when each channel lies within the given number of units in the last place.
        public bool Equals(RGBColor other, int ulps)
        {
            return Close(red, other.red, ulps) && Close(green, other.green, ulps) && Close(blue, other.blue, ulps);
        }

        private static bool Close(float a, float b, int ulps)
        {
            int ia = BitConverter.SingleToInt32Bits(a), ib = BitConverter.SingleToInt32Bits(b);
            if ((ia < 0) != (ib < 0)) return a == b;
            return Math.Abs((long)ia - ib) <= ulps;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Rectangle
    {
        public float left, right, bottom, top;
        public Rectangle(float left, float right, float bottom, float top) { this.left = left; this.right = right; this.bottom = bottom; this.top = top; }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct IntRectangle
    {
        public int left, right, bottom, top;
        public IntRectangle(int left, int right, int bottom, int top) { this.left = left; this.right = right; this.bottom = bottom; this.top = top; }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct WindowPoint
    {
        public float x, y, z;
        public WindowPoint(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct MouseButtons
    {
        public uint buttons;
        public MouseButtons(uint buttons) { this.buttons = buttons; }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ModifierKeys
    {
        public uint modifiers;
        public ModifierKeys(uint modifiers) { this.modifiers = modifiers; }
    }
}
