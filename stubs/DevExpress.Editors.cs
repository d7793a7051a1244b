// Stand-in for DevExpress (Utils, Data and XtraEditors), which no registry here serves: the editors and
// settings that the screens' designers use, built on System.Windows.Forms, with only the members they call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        // The value in FormatString when a format type is set and the value can take it; else its plain text.
        public string Format(object value)
        {
            IFormattable formattable = value as IFormattable;
            if (FormatType == FormatType.None || FormatString == "" || formattable == null)
                return Convert.ToString(value);
            return formattable.ToString(FormatString, null);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo }
    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }
    public enum FilterButtonShowMode { Default, Button, SmartTag }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public bool AutoHeight { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public string Caption { get; set; } = "";
        public event EventHandler Click;

        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// The mask is stored but never applied in this stub; DevExpress enforces EditMask while a
        /// date is typed.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
    }
}

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleRight;
        }
    }

    public class LabelControl : Label { }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckEdit : CheckBox
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        /// <summary>
        /// The caption is copied only when the control is created, so a later change to
        /// Properties.Caption does not show in this stub, unlike DevExpress.
        /// </summary>
        protected override void OnCreateControl()
        {
            Text = Properties.Caption;
            base.OnCreateControl();
        }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        // A null keeps the date shown; the screens set the date on Load.
        public object EditValue
        {
            get { return Value; }
            // DevExpress clears the editor on a null and its EditValue then reads null, while this
            // getter always gives a date.
            set { if (value != null) Value = Convert.ToDateTime(value); }
        }

        protected override void OnCreateControl()
        {
            CustomFormat = Properties.DisplayFormat.FormatString;
            base.OnCreateControl();
        }

        protected override void OnEnter(EventArgs e)
        {
            CustomFormat = Properties.EditFormat.FormatString;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            CustomFormat = Properties.DisplayFormat.FormatString;
            base.OnLeave(e);
        }
    }
}
