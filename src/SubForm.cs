/*
 * Lets the user frame a screen area with a borderless, topmost window whose panel is keyed
 * transparent, so only an 8-pixel red border shows. Dragging inside moves the window through
 * Windows' caption drag. Dragging the border resizes it from a snapshot of the grabbed edges,
 * cursor and bounds taken at mouse-down. Confirming writes the interior's position and size to
 * MainForm, and any close clears its pointselect; frm1 must be set first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MyProgress
{
    // キャプチャ範囲の選択: 枠の内側が範囲。内側のドラッグで移動、枠のドラッグでサイズ変更
    public partial class SubForm : Form
    {
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        //ウィンドウ移動
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;
        /// <summary>
        /// Matches the designer's Padding(8), which is the only area that raises the form's own
        /// mouse events.
        /// </summary>
        private const int FRAME = 8;

        public MainForm frm1;

        //サイズ変更中の辺
        private bool left, top, right, bottom;
        private Point startMouse;
        private Rectangle startBounds;

        public SubForm()
        {
            InitializeComponent();
        }

        private void s_area_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // マウスのキャプチャを解除
                ReleaseCapture();

                // タイトルバー上でドラッグされたことにする
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero);
            }
        }

        private void SubForm_MouseDown(object sender, MouseEventArgs e)
        {
            //枠のどの辺をつかんだか
            left = e.X < FRAME;
            top = e.Y < FRAME;
            // For example, with Width 816 a click at X 810 sets right, since 810 >= 808; a corner
            // sets two flags.
            right = e.X >= Width - FRAME;
            bottom = e.Y >= Height - FRAME;
            startMouse = Control.MousePosition;
            startBounds = Bounds;
        }

        private void SubForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            int dx = Control.MousePosition.X - startMouse.X;
            int dy = Control.MousePosition.Y - startMouse.Y;
            //範囲が1ピクセルより小さくならないように
            int minimum = FRAME * 2 + 1;
            // Starts from the snapshot each time, so offsets don't accumulate.
            Rectangle r = startBounds;
            if (left)
            {
                // Keeps the right edge fixed: with Width 100, a dx of 90 is clamped to 83, leaving
                // Width 17.
                dx = Math.Min(dx, r.Width - minimum);
                r.X += dx;
                r.Width -= dx;
            }
            if (right)
            {
                r.Width = Math.Max(r.Width + dx, minimum);
            }
            if (top)
            {
                dy = Math.Min(dy, r.Height - minimum);
                r.Y += dy;
                r.Height -= dy;
            }
            if (bottom)
            {
                r.Height = Math.Max(r.Height + dy, minimum);
            }
            Bounds = r;
        }

        //範囲の決定
        private void s_ok_Click(object sender, EventArgs e)
        {
            // The form is borderless, so Left + FRAME is the interior's screen X; x2 and y2
            // receive the interior's width and height, so Width 816 gives 800.
            frm1.g1_x1.Text = (Left + FRAME).ToString();
            frm1.g1_y1.Text = (Top + FRAME).ToString();
            frm1.g1_x2.Text = (Width - FRAME * 2).ToString();
            frm1.g1_y2.Text = (Height - FRAME * 2).ToString();
            this.Close();
        }

        private void SubForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            frm1.pointselect = false;
        }
    }
}
