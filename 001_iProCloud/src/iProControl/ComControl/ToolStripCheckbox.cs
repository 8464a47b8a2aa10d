/*
 * Hosts a WinForms CheckBox as a tool strip item that the designer offers on ToolStrip and
 * StatusStrip. Checked reads and writes the hosted box, and the hosted control's Click is
 * forwarded as OnClicked with this item as sender.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace iProCloud.iProControl.ComControl
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public class ToolStripCheckbox : ToolStripControlHost
    {
        public event EventHandler OnClicked;

        public ToolStripCheckbox() : base(new CheckBox()) { }

        /// <summary>
        /// Content visibility makes the designer serialize the hosted checkbox's own properties.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CheckBox CheckBoxControl
        {
            get
            {
                return Control as CheckBox;
            }
        }

        public bool Checked
        {
            get
            {
                return CheckBoxControl.Checked;
            }
            set
            {
                CheckBoxControl.Checked = value;
            }
        }
        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);
            CheckBox cb = (CheckBox)control;
            cb.Click += new EventHandler(OnClick);

        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);
            CheckBox cb = (CheckBox)control;
            // Removing a newly created delegate works because delegates compare equal by target
            // and method.
            cb.Click -= new EventHandler(OnClick);
        }

        protected void OnClick(object sender, EventArgs e) 
        { 
            // Does nothing when no handler is attached.
            if (OnClicked != null) 
            { 
                OnClicked(this, e); 
            } 
        }

    }
}
