/*
 * Shows an animated busy indicator: one shared 64x64 control is attached to a host control, and a
 * background thread draws the next of four images onto it about once per second while running.
 * Start attaches the control and enables drawing, Stop disables drawing and detaches it, and Close
 * ends the thread's loop and disposes the control and images. The drawSync lock keeps a draw from
 * overlapping the disposal of the objects it draws with.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using Path;
namespace CursorNew
{
    public class WaitCursor
    {
        public Graphics cursorGraphics;
        private ImageList iList;
        /// <summary>
        /// alive keeps the drawing thread looping; run decides whether it draws on a given pass.
        /// </summary>
        private bool run, alive;
        private Control ct;
        private readonly object drawSync = new object();

        #region pattern singleton
        private static readonly WaitCursor instance = new WaitCursor();
        private static object pSyncObject = new object();
        public static WaitCursor Instance {
            get {
				lock(pSyncObject) {
					return instance;
				}
            }
        }
        #endregion
        #region konstruktor
        private WaitCursor() {
			ct = new Control();
			ct.Location = new Point(368, 268);
			ct.Size = new Size(64, 64);
			iList = new ImageList();
			iList.ImageSize = new Size(64, 64);
			Image img = new Bitmap(EnvironmentInfo.Instance.ApplicationFolder + "\\Windows\\Forms\\Controls\\Cursor\\img1.png");
			iList.Images.Add(img);
			Image img2 = new Bitmap(EnvironmentInfo.Instance.ApplicationFolder + "\\Windows\\Forms\\Controls\\Cursor\\img2.png");
			iList.Images.Add(img2);
			Image img3 = new Bitmap(EnvironmentInfo.Instance.ApplicationFolder + "\\Windows\\Forms\\Controls\\Cursor\\img3.png");
			iList.Images.Add(img3);
			Image img4 = new Bitmap(EnvironmentInfo.Instance.ApplicationFolder + "\\Windows\\Forms\\Controls\\Cursor\\img4.png");
			iList.Images.Add(img4);
			Thread tr = new Thread(tFunc);
			tr.Name = "Cursor";
			tr.IsBackground = true;
			alive = true;
			run = false;
			tr.Start();
        }
        #endregion
        #region metody
        /// <summary>
        /// cursorGraphics is created before run is set, so the thread never draws without it; Stop
        /// must follow a Start, because Stop disposes cursorGraphics.
        /// </summary>
        public void Start(Control f) {
            f.Controls.Add(ct);
            ct.BringToFront();
            cursorGraphics = ct.CreateGraphics();
            ct.Show();
            run = true;
        }
        public void Stop(Control f) {
            lock (drawSync) {
                run = false;
                cursorGraphics.Dispose();
            }
            ct.Hide();
			ct.Location = new Point(368, 268);
            f.Controls.Remove(ct);
        }
        public void Close() {
            lock (drawSync) {
                alive = false;
                run = false;
                ct.Dispose();
                iList.Dispose();
            }
        }
        #endregion
        #region funkcie
        private void tFunc() {
            int i = 0;
            while (alive) {
                lock (drawSync) {
                    if (run && alive) {
                        // i survives Stop and Start, so drawing resumes at the next frame; with
                        // four images the index goes 0, 1, 2, 3, 0.
                        cursorGraphics.DrawImage(iList.Images[i++], 0, 0);
                        if (i > iList.Images.Count - 1) {
                            i = 0;
                        }
                    }
                }

                // Sleeping outside the lock lets Stop and Close proceed without waiting out the
                // current frame.
                Thread.Sleep(1000);
            }
        }
        #endregion
    }
}
