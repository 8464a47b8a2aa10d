/*
 * Paints a grid cell in two passes. The cell value is pushed into the repository item's off-screen
 * DrawControl, which is sized to the cell and snapshotted into a bitmap. Each DevExpress editor
 * found inside that control is then repainted on top through a matching repository item from
 * ControlRepositories, keyed by editor type name. The single DrawControl is shared by every cell
 * and rewritten on each paint, so its value and bounds must be set before DrawToBitmap. The view
 * info uses the same control to report the row height, and EditorFinder supplies the recursive
 * child searches.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System.Windows.Forms;


namespace iProCloud.iProControl.UserGrid.CustomRepositoryItem
{
    class CustomControlPainter : BaseEditPainter
    {
        public CustomControlPainter() { }
        public override void Draw(ControlGraphicsInfoArgs info)
        {
            base.Draw(info);
            CustomControlViewInfo vi = info.ViewInfo as CustomControlViewInfo;
            // 커스텀 레파지토리 아이템일 경우 
            CustomRepositoryItem item = vi.Item as CustomRepositoryItem;

            // The guard tests ControlType, but the steps below use DrawControl.
            if (item.ControlType == null) return;
            // 그리기 오픈 Control에 editValue를 넘긴다.
            (item.DrawControl as IEditValue).EditValue = vi.EditValue;

            // The value is set before the bounds and the snapshot so that the bitmap shows this
            // cell's content rather than the last cell painted.
            item.DrawControl.Bounds = info.Bounds;
            Bitmap bm = new Bitmap(info.Bounds.Width, info.Bounds.Height);
            item.DrawControl.DrawToBitmap(bm, new System.Drawing.Rectangle(0, 0, bm.Width, bm.Height));
            info.Graphics.DrawImage(bm, info.Bounds.Location);


            // 에디터도 그려준다 
            List<DevExpress.XtraEditors.BaseEdit> editors = new List<BaseEdit>();
            // Only the outermost editors are returned, because the search does not descend into a
            // control once it matches BaseEdit.
            editors = EditorFinder.FindEditors(item.DrawControl);
            DrawEditors(editors, info, item);
        }
        private void DrawEditors(List<DevExpress.XtraEditors.BaseEdit> editors, ControlGraphicsInfoArgs info, CustomRepositoryItem cri)
        {
            foreach (BaseEdit editor in editors)
            {
                try
                {
                    // Any failure in the lookup, Assign or painting is swallowed, so a bad editor
                    // is skipped and the rest are still drawn.
                    RepositoryItem repositoryitem = cri.ControlRepositories[editor.EditorTypeName];
                    // Assign copies the live editor's settings onto the shared repository item, so
                    // the view info built next reflects that editor's appearance.
                    repositoryitem.Assign(editor.Properties);
                    BaseEditViewInfo itemvi = repositoryitem.CreateViewInfo();
                    itemvi.EditValue = editor.EditValue;
                    Rectangle newBound = editor.Bounds;
                    // Editor bounds are relative to DrawControl, so they are shifted by the cell
                    // origin. For example, an editor at (0,24) in a cell at (100,40) is drawn at
                    // (100,64).
                    newBound.X = newBound.X + info.ViewInfo.Bounds.X;
                    newBound.Y = newBound.Y + info.ViewInfo.Bounds.Y;
                    itemvi.CalcViewInfo(info.Graphics, MouseButtons.Left, new Point(0, 0), newBound);
                    // The graphics args carry the cell's bounds and cache, while the editor's own
                    // rectangle is held in the computed view info.
                    ControlGraphicsInfoArgs itemGFR = new ControlGraphicsInfoArgs(itemvi, info.Cache, info.ViewInfo.Bounds);
                    BaseEditPainter painter = repositoryitem.CreatePainter();
                    painter.Draw(itemGFR);
                }
                catch
                {

                }
                
            }


        }

        private void DrawButtonEditors(List<DevExpress.XtraEditors.ButtonEdit> editors, ControlGraphicsInfoArgs info, CustomRepositoryItem cri)
        {
            // Here the try covers only painter.Draw, so a failed lookup or Assign propagates to
            // the caller instead of being skipped.
            foreach (BaseEdit editor in editors)
            {

                // 그리고 있는 Control RepositoryItem를 찾는다.
                RepositoryItem repositoryitem = cri.ControlRepositories[editor.EditorTypeName];

                // 레파지토리아이템의 속성을 Control BaseEdit로 Assign 한다 다다닥.
                repositoryitem.Assign(editor.Properties);
                // 레파지토리 아이템으로 ViewInfo를 생성한다.
                BaseEditViewInfo itemvi = repositoryitem.CreateViewInfo() as BaseEditViewInfo;
                //ViewInfo에 EditValue 를 설정한다.
                itemvi.EditValue = editor.EditValue;
                //ViewInfo에 메모리 비트맵 그림 그릴 위치를 설정한다.
                Rectangle newBound = editor.Bounds;
                newBound.X = newBound.X + info.ViewInfo.Bounds.X;
                newBound.Y = newBound.Y + info.ViewInfo.Bounds.Y;
                itemvi.CalcViewInfo(info.Graphics, MouseButtons.Left, new Point(0, 0), newBound);
                ControlGraphicsInfoArgs itemGFR = new ControlGraphicsInfoArgs(itemvi, info.Cache, info.ViewInfo.Bounds);
                BaseEditPainter painter = repositoryitem.CreatePainter();
                try
                {
                    painter.Draw(itemGFR);
                }
                catch
                {

                }
                
            }


        }
        private void DrawUserControlEditors(List<System.Windows.Forms.UserControl> editors, ControlGraphicsInfoArgs info, CustomRepositoryItem cri)
        {
            foreach (System.Windows.Forms.UserControl editors2 in editors)
            {
                foreach ( System.Windows.Forms.Control editor2 in editors2.Controls)
                {
                    // Each direct child of a UserControl is cast directly to BaseEdit, which
                    // throws InvalidCastException for any other child type, and this happens
                    // outside the try.
                    DevExpress.XtraEditors.BaseEdit editor = (DevExpress.XtraEditors.BaseEdit)editor2;
                    // 그리고 있는 Control RepositoryItem를 찾는다.
                    RepositoryItem repositoryitem = cri.ControlRepositories[editor.EditorTypeName];

                    // 레파지토리아이템의 속성을 Control BaseEdit로 Assign 한다 다다닥.
                    repositoryitem.Assign(editor.Properties);
                    // 레파지토리 아이템으로 ViewInfo를 생성한다.
                    BaseEditViewInfo itemvi = repositoryitem.CreateViewInfo() as BaseEditViewInfo;
                    //ViewInfo에 EditValue 를 설정한다.
                    itemvi.EditValue = editor.EditValue;
                    //ViewInfo에 메모리 비트맵 그림 그릴 위치를 설정한다.
                    Rectangle newBound = editor.Bounds;
                    newBound.X = newBound.X + info.ViewInfo.Bounds.X;
                    newBound.Y = newBound.Y + info.ViewInfo.Bounds.Y;
                    itemvi.CalcViewInfo(info.Graphics, MouseButtons.Left, new Point(0, 0), newBound);
                    ControlGraphicsInfoArgs itemGFR = new ControlGraphicsInfoArgs(itemvi, info.Cache, info.ViewInfo.Bounds);
                    BaseEditPainter painter = repositoryitem.CreatePainter();
                    try
                    {
                        painter.Draw(itemGFR);
                    }
                    catch
                    {

                    }
                }

                
            }


        }
    }


    /// <summary>
    /// Implementing IHeightAdaptable lets the grid ask this view info for a content-based row
    /// height.
    /// </summary>
    class CustomControlViewInfo : BaseEditViewInfo, IHeightAdaptable
    {
        int IHeightAdaptable.CalcHeight(GraphicsCache cache, int width)
        {
            CustomRepositoryItem item = Item as CustomRepositoryItem;
            // Rows whose item has no control type get a fixed height of 20, and the width argument
            // is not used.
            if (item.ControlType == null) return 20;
            (item.DrawControl as IEditValue).EditValue = this.EditValue;
            // The height is read after setting the value, because the control may resize itself
            // when its value is assigned.
            return item.DrawControl.Height;

        }
        /// <summary>
        /// 생성자
        /// </summary>
        private CustomControlViewInfo(RepositoryItem Item)
            : base(Item)
        {

        }
        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                base.EditValue = value;
            }
        }
        public override string DisplayText
        {
            get
            {
                return base.DisplayText;
            }
        }
    }
    /// <summary>
    /// Each finder walks the control tree depth first, in Controls order. It collects matches
    /// without looking inside them and returns an empty list for a control with no children.
    /// </summary>
    public static class EditorFinder
    {
        public static List<BaseEdit> FindEditors(Control drawControl)
        {
            List<BaseEdit> result = new List<BaseEdit>();
            foreach (Control c in drawControl.Controls)
            {
                BaseEdit o = c as BaseEdit;
                if (o != null)
                    result.Add(o);
                else
                    result.AddRange(FindEditors(c));
            }
            return result;
        }
        public static List<ButtonEdit> FindButtonEditors(Control drawControl)
        {
            List<ButtonEdit> result = new List<ButtonEdit>();
            foreach (Control c in drawControl.Controls)
            {
                ButtonEdit o = c as ButtonEdit;
                if (o != null)
                    result.Add(o);
                else
                    result.AddRange(FindButtonEditors(c));
            }
            return result;
        }
        public static List<LabelControl> FindLabelControls(Control drawControl)
        {
            List<LabelControl> result = new List<LabelControl>();
            foreach (Control c in drawControl.Controls)
            {
                LabelControl o = c as LabelControl;
                if (o != null)
                    result.Add(o);
                else
                    result.AddRange(FindLabelControls(c));
            }
            return result;
        }
        public static List<System.Windows.Forms.UserControl> FindUsercontrolEditors(Control drawControl)
        {
            List<System.Windows.Forms.UserControl> result = new List<System.Windows.Forms.UserControl>();
            foreach (Control c in drawControl.Controls)
            {
                System.Windows.Forms.UserControl o = c as System.Windows.Forms.UserControl;
                if (o != null)
                    result.Add(o);
                else
                    result.AddRange(FindUsercontrolEditors(c));
            }
            return result;
        }
    }


}
