/*
 * Supplies the Windows Forms pieces of an editor built around native game objects. It has a brush
 * settings holder, a wrapper that carries a native object pointer as a managed object, a
 * fixed-size control whose window handle is passed out as an int, and a name prompt that disables
 * OK while the typed name matches an excluded entry. It also has property-grid plumbing: a
 * converter that shows ints as strings from a dictionary, an abstract descriptor over a native
 * object and property, and a class that answers type-description queries by reflecting over
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Guild3EditorInterface
{
    /// <summary>
    /// Plain holder for three brush ints; nothing here checks their ranges.
    /// </summary>
    public class TBrushInfo
    {
        public int mSize;
        public int mOpacity;
        public int mRotation;
    }

    /// <summary>
    /// Carries a native object pointer as an ordinary managed object; it only stores the pointer
    /// and neither checks nor frees it.
    /// </summary>
    public class ObjectTag
    {
        public unsafe ObjectTag(gfc.Object* inRefObject)
        {
            mObject = inRefObject;
        }

        public unsafe gfc.Object* mObject;
    }


    public class RenderingWindow : UserControl
    {
        public RenderingWindow()
        {
            // Size is fixed here at 1280 by 768 when the control is constructed.
            this.Width = 1280;
            this.Height = 768;
        }

        /// <summary>
        /// Reading Handle creates the window if it doesn't exist yet; ToInt32 throws
        /// OverflowException if a 64-bit handle value doesn't fit in an int.
        /// </summary>
        public int GetHandle()
        {
            return this.Handle.ToInt32();
        }
    }


    public class NewObjectDialog : System.Windows.Forms.Form
    {
        public NewObjectDialog(string inTitle, string inQuestion)
        {
            InitializeComponent();
            mExclusionList = null;
            // Runs after InitializeComponent, which creates the text box this property writes
            // into; the exclusion list is still null here, so OK stays enabled.
            ObjectName = "";
            label1.Text = inQuestion;
            // Replaces the designer's default title "Create a new object".
            base.Text = inTitle;
    
        }

        /// <summary>
        /// Stores a reference to the combo box's live item collection, not a copy. The list is
        /// checked only when the text changes, so set it before the user types.
        /// </summary>
        public void SetExclusionCollection(System.Windows.Forms.ComboBox.ObjectCollection inList)
        {
            mExclusionList = inList;
        }

        /// <summary>
        /// The name in the text box, so that a name set by the caller (a rename) shows when the
        /// dialog opens.
        /// </summary>
        public string ObjectName
        {
            get { return mObjectName.Text; }
            set { mObjectName.Text = value; }
        }

        public System.Windows.Forms.ComboBox.ObjectCollection mExclusionList;

        private System.Windows.Forms.TextBox mObjectName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button mCancelButton;
        private System.Windows.Forms.Button mOkButton;
        private System.ComponentModel.Container components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if (components != null) 
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }


    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.mObjectName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mCancelButton = new System.Windows.Forms.Button();
            this.mOkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mObjectName
            // 
            this.mObjectName.Location = new System.Drawing.Point(156, 20);
            this.mObjectName.Name = "mObjectName";
            this.mObjectName.Size = new System.Drawing.Size(156, 20);
            this.mObjectName.TabIndex = 0;
            this.mObjectName.TextChanged += new System.EventHandler(this.mObjectName_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(-12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Object Name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mCancelButton
            // 
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(237, 46);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mOkButton
            // 
            this.mOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mOkButton.Location = new System.Drawing.Point(156, 46);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(75, 23);
            this.mOkButton.TabIndex = 3;
            this.mOkButton.Text = "Ok";
            this.mOkButton.UseVisualStyleBackColor = true;
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            // 
            // NewObjectDialog
            // 
            this.AcceptButton = this.mOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new System.Drawing.Size(324, 75);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mObjectName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "NewObjectDialog";
            this.ShowIcon = false;
            this.Text = "Create a new object";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewObjectDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    private void NewObjectDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        this.ObjectName = this.mObjectName.Text;
    }

    /// <summary>
    /// Left empty: the OK button's DialogResult, set in InitializeComponent, closes the dialog, and
    /// AcceptButton makes Enter do the same.
    /// </summary>
    private void mOkButton_Click(object sender, EventArgs e)
    {

    }

    private void mObjectName_TextChanged(object sender, EventArgs e)
    {
        // Re-enables first, so OK comes back as soon as the name stops matching; with exclusions
        // ["Tree","Rock"], "Rock" disables OK but "rock" leaves it enabled, since Equals is
        // case-sensitive.
        this.mOkButton.Enabled = true;

        if (this.mExclusionList != null)
        {
            for (int i = 0; i < this.mExclusionList.Count; i++)
            {
                // Convert.ToString turns a null item into an empty string, so an empty name
                // matches a null entry.
                string name = Convert.ToString(this.mExclusionList[i]);

                if (this.mObjectName.Text.Equals(name))
                {
                    this.mOkButton.Enabled = false;
                }
            }
        }
    }

    private void mCancelButton_Click(object sender, EventArgs e)
    {

    }
}

    /// <summary>
    /// Shows integer property values as names looked up in mStrings in a property grid, with a
    /// drop-down of the known values.
    /// </summary>
    public class G3EnumsConverter : Int32Converter
{
    public override bool CanConvertTo(ITypeDescriptorContext inContext, System.Type inDestType)
    {
        return (inDestType == typeof(string));
    }

    public override bool CanConvertFrom(ITypeDescriptorContext inContext, System.Type inSourceType)
    {
        // ConvertFrom is inherited, so a string coming back from the grid is parsed by
        // Int32Converter as a number.
        return (inSourceType == typeof (string));
    }

    public override object ConvertTo(ITypeDescriptorContext inContext, System.Globalization.CultureInfo inCulture, object inValue, System.Type inDestType)
    {
        if (inDestType == typeof(string)) {
            // Keys present in mStrings give their name, e.g. 3 gives mStrings[3]; any other value
            // falls through to the base and appears as plain digits.
            int value = Convert.ToInt32(inValue);

            if (mStrings.ContainsKey(value))
            {
                return mStrings[value];
            }

        }

        return base.ConvertTo(inContext, inCulture, inValue, inDestType);
    }
    
    public override bool GetStandardValuesSupported(ITypeDescriptorContext inContext)
    {
        // GetStandardValuesExclusive isn't overridden and defaults to false, so the grid still
        // allows typed values besides the listed ones.
        return true;
    }

    public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext inContext)
    {
        // The dictionary's int keys become the drop-down entries, each shown through ConvertTo.
        return new System.ComponentModel.TypeConverter.StandardValuesCollection(mStrings.Keys);
    }

    private Dictionary<int, string> mStrings = new Dictionary<int, string>();
}



    /// <summary>
    /// Base for grid descriptors bound to one native object and property; subclasses supply
    /// GetValue and SetValue. Category returns the class name, so the grid groups entries by it.
    /// </summary>
    public abstract class G3PropertyDescriptor : PropertyDescriptor
{
    public unsafe G3PropertyDescriptor(string inName, gfc.Object* inObject, gfc.Property* inProperty, Attribute[] inAttributes) : base(inName, inAttributes)
    {
        mGameObject = inObject;
        mProperty = inProperty;
        // Starts null; a subclass must set mObject before PropertyType is read, or that getter
        // throws NullReferenceException.
        mObject = null;

        mClassName = "";
        mDescription = "";

        mName = inName;
    }

    public void SetClassName(string inClassName)
    {
        mClassName = inClassName;
    }

    public void SetDescription(string inDescription)
    {
        mDescription = inDescription;
    }
    
    public override bool CanResetValue(object component)
    {
        return false;
    }

    public override string Description {
        get {
            return mDescription;
        }
    }

    public override string Category {
        get {
            return mClassName;
        }
    }

    public override void ResetValue(object component)
    {

    }

    public override bool ShouldSerializeValue(object component)
    {
        // Returning false means the grid never shows a value as modified in bold.
        return false;
    }

    public override System.Type ComponentType {
        get {
            return null;
        }
    }
    public override bool IsReadOnly {
        get {
            return false;
        }
    }

    public override System.Type PropertyType {
        get {
            // Comes from the runtime type of whatever mObject currently holds, not from a fixed
            // declared type.
            return mObject.GetType();
        }
    }

    protected object mObject;
    protected string mName;
    protected string mClassName;
    protected string mDescription;

    protected unsafe gfc.Object* mGameObject;
    protected unsafe gfc.Property* mProperty;
}

public partial class G3ObjectClass : System.ComponentModel.ICustomTypeDescriptor
{
    /// <summary>
    /// With a native property struct, the name is built from the native character pointer the
    /// Module1 helpers return; without one, the reflected class name is used.
    /// </summary>
    public unsafe string GetDisplayName()
    {
        if (mPropertyStruct != null)
        {
            return new string(Module1.art(Module1.byg(mPropertyStruct)));
        }
        return GetClassName();
    }

    public unsafe G3ObjectClass(gfc.Object* inGameObject, gfc.Property* inProperty)
    {
        mGameObject = inGameObject;
        mPropertyStruct = inProperty;
    }

    public unsafe G3ObjectClass(gfc.Object* inGameObject)
    {
        mGameObject = inGameObject;
        mPropertyStruct = null;
    }

    /// <summary>
    /// Each TypeDescriptor call here passes noCustomTypeDesc true, so reflection runs on this
    /// class's own members instead of calling back into these methods and recursing.
    /// </summary>
    public virtual String GetClassName()
    {
        return TypeDescriptor.GetClassName(this, true);
    }

    public virtual AttributeCollection GetAttributes()
    {
        return TypeDescriptor.GetAttributes(this, true);
    }

    public virtual String GetComponentName()
    {
        return TypeDescriptor.GetComponentName(this, true);
    }

    public virtual TypeConverter GetConverter()
    {
        return TypeDescriptor.GetConverter(this, true);
    }

    public virtual EventDescriptor GetDefaultEvent()
    {
        return TypeDescriptor.GetDefaultEvent(this, true);
    }

    public virtual PropertyDescriptor GetDefaultProperty()
    {
        return TypeDescriptor.GetDefaultProperty(this, true);
    }

    public virtual Object GetEditor(Type editorBaseType)
    {
        return TypeDescriptor.GetEditor(this, editorBaseType, true);
    }

    public virtual EventDescriptorCollection GetEvents(Attribute[] attributes)
    {
        return TypeDescriptor.GetEvents(this, attributes, true);
    }

    public virtual EventDescriptorCollection GetEvents()
    {
        return TypeDescriptor.GetEvents(this, true);
    }

    public virtual PropertyDescriptorCollection GetProperties()
    {
        // Reflects over the runtime type, so public properties declared in other parts of this
        // partial class or in subclasses appear in the grid.
        return TypeDescriptor.GetProperties(this, true);
    }

    public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
    {
        return TypeDescriptor.GetProperties(this, attributes, true);
    }

    public virtual Object GetPropertyOwner(PropertyDescriptor pd)
    {
        // Returning this makes every descriptor read and write values on this same instance.
        return this;
    }

    private unsafe gfc.Object* mGameObject;
    private unsafe gfc.Property* mPropertyStruct;
}
}
