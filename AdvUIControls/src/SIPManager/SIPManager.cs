namespace SIPManager 
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    class SIPManager
    {
        [FlagsAttribute]
        public enum SIPFlags : uint 
        {
            SIPF_OFF = 0x0, 
            SIPF_ON = 0x00000001,
            SIPF_DOCKED = 0x00000002,
            SIPF_LOCKED = 0x00000004
        }

        /// <summary>
        /// Mirrors the native SIPINFO layout. Field order and types must not change, because
        /// SipGetInfo and SipSetInfo read it by position.
        /// </summary>
        private struct SIPINFO 
        {
            /// <summary>
            /// Must hold the struct size before every native call, or the call fails and leaves the
            /// struct unfilled.
            /// </summary>
            public uint        cbSize;
            public SIPFlags  flags;
            public RECT    rcVisibleDesktop;
            public RECT    rcSipRect;
            public uint        dwImDataSize;
            public IntPtr      pvImData;
        }

        private struct RECT 
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("coredll.dll")]
        private extern static bool SipGetInfo(ref SIPINFO pSipInfo);
        [DllImport("coredll.dll")]
        private extern static bool SipSetInfo(ref SIPINFO pSipInfo);

        /// <summary> 
        /// Gets or sets whether the soft input panel is visible 
        /// </summary> 
        public static bool Visible
        {
            get { return GetVisibleStatus(); }
            set
            {
                if (value)
                    ShowSIP();
                else
                    HideSIP();
            }
        }

        /// <summary>
        /// Gets the visibility status of the SIP
        /// </summary>
        /// <returns>True if SIP is visible, otherwise false</returns>
        public static bool GetVisibleStatus()
        {
            SIPINFO sipInfo = new SIPINFO();
            // When SipGetInfo fails, flags stay zero, so the panel reads as hidden.
            sipInfo.cbSize = (uint)Marshal.SizeOf(typeof(SIPINFO));
            SipGetInfo(ref sipInfo);
            return ((sipInfo.flags & SIPFlags.SIPF_ON) == SIPFlags.SIPF_ON);
        }

        /// <summary> 
        /// Toggle the visibility status of the SIP 
        /// </summary> 
        public static void ToggleVisibleStatus()
        {
            // Reads the state and writes it back in two native calls, so a change made in between
            // is overwritten.
            Visible = !Visible;
        }

        /// <summary> 
        /// Makes the SIP visible 
        /// </summary> 
        public static void ShowSIP()
        {
            SIPINFO sipInfo = new SIPINFO();
            sipInfo.cbSize = (uint)Marshal.SizeOf(typeof(SIPINFO));
            // Reads first so only the ON bit changes and the docked, locked and rectangle values
            // are written back unchanged.
            SipGetInfo(ref sipInfo);
            sipInfo.flags |= SIPFlags.SIPF_ON;
            SipSetInfo(ref sipInfo);
        }

        /// <summary> 
        /// Makes the SIP invisible 
        /// </summary> 
        public static void HideSIP()
        {
            SIPINFO sipInfo = new SIPINFO();
            sipInfo.cbSize = (uint)Marshal.SizeOf(typeof(SIPINFO));
            SipGetInfo(ref sipInfo);
            // Clears only the ON bit and keeps the other flags.
            sipInfo.flags &= ~SIPFlags.SIPF_ON;
            SipSetInfo(ref sipInfo);
        }

        /// <summary> 
        /// Locks the SIP so that the user can not move it 
        /// </summary> 
        public static void LockSIP()
        {
            SIPINFO sipInfo = new SIPINFO();
            sipInfo.cbSize = (uint)Marshal.SizeOf(typeof(SIPINFO));
            SipGetInfo(ref sipInfo);
            // Locking sets both DOCKED and LOCKED; UnlockSIP clears both together.
            sipInfo.flags |= (SIPFlags.SIPF_DOCKED | SIPFlags.SIPF_LOCKED);
            SipSetInfo(ref sipInfo);
        }

        /// <summary> 
        /// Unlock the SIP so that the user can move it 
        /// </summary> 
        public static void UnlockSIP()
        {
            SIPINFO sipInfo = new SIPINFO();
            sipInfo.cbSize = (uint)Marshal.SizeOf(typeof(SIPINFO));
            SipGetInfo(ref sipInfo);
            sipInfo.flags &= ~(SIPFlags.SIPF_DOCKED | SIPFlags.SIPF_LOCKED);
            SipSetInfo(ref sipInfo);
        }

        /// <summary> 
        /// Move the SIP to the specified location 
        /// </summary> 
        /// <param name="pt">New location</param> 
        public static void SetSIPLocation(Point pt)
        {
            SetSIPLocation(pt.X, pt.Y);
        }

        /// <summary> 
        /// Move the SIP to the specified location 
        /// </summary> 
        /// <param name="x">X axis position</param> 
        /// <param name="y">Y axis position</param> 
        public static void SetSIPLocation(int x, int y)
        {
            // We need to preserve the current size and adjust  
            // it by the new position 
            Size size = GetSIPSize();

            // Keeps the current width and height and moves only the origin. Example: a SIP of
            // 240x80 moved to (0,214) gives the rectangle 0,214 to 240,294.
            RECT newlocation = new RECT();

            newlocation.Left = x;
            newlocation.Top = y;
            newlocation.Right = newlocation.Left + size.Width;
            newlocation.Bottom = newlocation.Top + size.Height;

            SIPINFO sipInfo = new SIPINFO();
            sipInfo.cbSize = (uint)Marshal.SizeOf(typeof(SIPINFO));
            // The fresh read supplies the current flags and visible desktop, so only rcSipRect
            // changes on write.
            SipGetInfo(ref sipInfo);
            sipInfo.cbSize = (uint)Marshal.SizeOf(typeof(SIPINFO));
            sipInfo.rcSipRect = newlocation;
            SipSetInfo(ref sipInfo);
        }

        /// <summary> 
        /// Get the size of the SIP 
        /// </summary> 
        /// <returns>Size of the SIP</returns> 
        public static Size GetSIPSize()
        {
            Size size = new Size();

            SIPINFO sipInfo = new SIPINFO();
            sipInfo.cbSize = (uint)Marshal.SizeOf(typeof(SIPINFO));
            SipGetInfo(ref sipInfo);

            // Size from the rectangle edges. Example: Left 0, Right 240, Top 214, Bottom 294 gives
            // 240x80. Zero when the read fails.
            size = new Size(sipInfo.rcSipRect.Right - sipInfo.rcSipRect.Left, sipInfo.rcSipRect.Bottom - sipInfo.rcSipRect.Top);

            return size;
        }

    }
} 
