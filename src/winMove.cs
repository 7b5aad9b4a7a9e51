/*
 * Lets the user drag with the left mouse button, either to move a whole form by pressing on it or
 * one of its controls, or to move a control inside a bounded area. Each constructor picks a mode
 * by hooking its own MouseDown and MouseMove handlers plus the shared MouseUp. On press the start
 * position and the screen mouse position are saved; each move then applies the mouse's travel
 * since the press to that saved start, and release ends the drag.
 */
using System.Windows.Forms;
using System.Drawing;

namespace WinExcelIEview
{
    /// <summary>
    /// 通过拖动控件，移动窗口的类 
    /// </summary>
    class winMove
    {
        private bool isMouseDown = false;
        private Point FormLocation;     //form的location
        private Point conObjLocation;   //控件的location
        private Point mouseOffset;     //鼠标的坐标
        private Form movedForm;
        private Control conObj = null;  //可拖动的控件
        private int maxX;
        private int maxY;

        /// <summary>
        /// Hidden so instances are only made through the two constructors that attach the mouse
        /// handlers.
        /// </summary>
        private winMove() { }

        //移动form
        public winMove(Form movedForm, Control conObj)
        {
            this.movedForm = movedForm;
            // A null control means the form itself is the drag handle.
            this.conObj = conObj == null ? movedForm : conObj;

            this.conObj.MouseDown += new MouseEventHandler(ConObj_MouseDown);
            this.conObj.MouseMove += new MouseEventHandler(ConObj_MouseMove);
            this.conObj.MouseUp += new MouseEventHandler(ConObj_MouseUp);
        }

        //移动任意容器设置拖动范围
        public winMove(Control conObj, int _maxX, int _maxY)
        {
            // Used by the bounds check as the largest allowed X and Y.
            this.maxX = _maxX;
            // The limits apply to the control's Location, its top-left corner, not its far edge.
            this.maxY = _maxY;
            this.conObj = conObj;

            this.conObj.MouseDown += new MouseEventHandler(ConObj_MouseDown2);
            this.conObj.MouseMove += new MouseEventHandler(ConObj_MouseMove2);
            this.conObj.MouseUp += new MouseEventHandler(ConObj_MouseUp);
        }

        private void ConObj_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                FormLocation = movedForm.Location;
                // Screen coordinates are used because the handle moves with the form, so its
                // client coordinates would not track the drag.
                mouseOffset = Control.MousePosition;
                conObj.Cursor = System.Windows.Forms.Cursors.SizeAll;
            }
        }

        private void ConObj_MouseDown2(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                conObjLocation = conObj.Location;
                mouseOffset = Control.MousePosition;
                conObj.Cursor = System.Windows.Forms.Cursors.SizeAll;
                
            }
        }

        private void ConObj_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button release ends a drag, not only the left one.
            this.conObj.Cursor = System.Windows.Forms.Cursors.Default;
            this.isMouseDown = false;
        }

        //移动form
        private void ConObj_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                int offsetX = 0;
                int offsetY = 0;

                Point MCPoint = Control.MousePosition;
                offsetX = mouseOffset.X - MCPoint.X; //电脑屏幕x坐标差
                offsetY = mouseOffset.Y - MCPoint.Y; //y坐标差

                // Example: form at (100,50), press at screen (300,200), mouse now at (320,190)
                // gives offsets (-20,10) and a new location of (120,40).
                movedForm.Location = new Point(FormLocation.X - offsetX, FormLocation.Y - offsetY);
            }
        }

        //移动任意控件
        private void ConObj_MouseMove2(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                int offsetX = 0;
                int offsetY = 0;

                Point MCPoint = Control.MousePosition;//鼠标在屏幕的坐标        
                offsetX = mouseOffset.X - MCPoint.X;
                offsetY = mouseOffset.Y - MCPoint.Y;

                //拖出控件范围，则返回
                if (conObjLocation.X - offsetX < 0 || conObjLocation.Y - offsetY < 0 || conObjLocation.X - offsetX > maxX || conObjLocation.Y - offsetY > maxY)
                {
                    return;
                }

                conObj.Location = new Point(conObjLocation.X - offsetX, conObjLocation.Y - offsetY);

            }
        }
    }
}
