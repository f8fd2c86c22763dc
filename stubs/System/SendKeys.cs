// Stand-in for System.Windows.Forms.SendKeys, compiled only when not building on Windows: Mono's
// delivers keys only to the program's own active window and drops them when none is active, so the
// keyboard wedge could never type into another program. This one types the keys into whichever X
// window has the input focus (DISPLAY), through the XTest extension, as a keyboard would. Only what
// the program sends: characters, "\r" (Return), "\n" (Ctrl+Return, the keys Windows' SendKeys
// presses for it), {HOME}, {END}, and "+", "^", "%" (Shift, Ctrl, Alt held for the next key).
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
    public static class SendKeys
    {
        private const int XK_Return = 0xFF0D;
        private const int XK_Home = 0xFF50;
        private const int XK_End = 0xFF57;
        private const int XK_Shift_L = 0xFFE1;
        private const int XK_Control_L = 0xFFE3;
        private const int XK_Alt_L = 0xFFE9;

        private static readonly Dictionary<string, int> Named = new Dictionary<string, int>
        {
            { "HOME", XK_Home },
            { "END", XK_End }
        };

        private static readonly Dictionary<char, int> Modifiers = new Dictionary<char, int>
        {
            { '+', XK_Shift_L },
            { '^', XK_Control_L },
            { '%', XK_Alt_L }
        };

        public static void Send(string keys)
        {
            IntPtr display = XOpenDisplay(null);
            if (display == IntPtr.Zero)
            {
                return;
            }
            List<int> held = new List<int>();
            for (int i = 0; i < keys.Length; i++)
            {
                char c = keys[i];
                int keysym = c;
                if (Modifiers.ContainsKey(c))
                {
                    held.Add(Modifiers[c]);
                    continue;
                }
                if (c == '{')
                {
                    int end = keys.IndexOf('}', i + 1);
                    keysym = Named[keys.Substring(i + 1, end - i - 1)];
                    i = end;
                }
                else if (c == '\r')
                {
                    keysym = XK_Return;
                }
                else if (c == '\n')
                {
                    keysym = XK_Return;
                    held.Add(XK_Control_L);
                }
                Press(display, keysym, held);
                held.Clear();
            }
            XSync(display, false);
            XCloseDisplay(display);
        }

        // Presses and releases the key of a keysym with the held modifiers, and Shift when the
        // keysym is not on the key's first level (an uppercase letter, a shifted sign).
        private static void Press(IntPtr display, int keysym, List<int> held)
        {
            byte key = XKeysymToKeycode(display, (IntPtr)keysym);
            if (key == 0)
            {
                return;
            }
            List<byte> down = new List<byte>();
            foreach (int modifier in held)
            {
                down.Add(XKeysymToKeycode(display, (IntPtr)modifier));
            }
            if ((long)XKeycodeToKeysym(display, key, 0) != keysym && !held.Contains(XK_Shift_L))
            {
                down.Add(XKeysymToKeycode(display, (IntPtr)XK_Shift_L));
            }
            down.Add(key);
            foreach (byte code in down)
            {
                XTestFakeKeyEvent(display, code, true, IntPtr.Zero);
            }
            for (int i = down.Count - 1; i >= 0; i--)
            {
                XTestFakeKeyEvent(display, down[i], false, IntPtr.Zero);
            }
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);

        [DllImport("libX11.so.6")]
        private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XKeycodeToKeysym(IntPtr display, uint keycode, int index);

        [DllImport("libX11.so.6")]
        private static extern int XSync(IntPtr display, bool discard);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool isPress, IntPtr delay);
    }
}
