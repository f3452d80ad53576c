#pragma warning disable CS0649
namespace kumo;

using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[DesignerGenerated()]
public partial class Form1 : Form
{
    private System.ComponentModel.IContainer components;

    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var Resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
        PictureBox1 = new System.Windows.Forms.PictureBox();
        TextBox1 = new System.Windows.Forms.TextBox();
        TextBox2 = new System.Windows.Forms.TextBox();
        ComboBox1 = new System.Windows.Forms.ComboBox();
        CheckBox1 = new System.Windows.Forms.CheckBox();
        CheckBox2 = new System.Windows.Forms.CheckBox();
        CheckBox3 = new System.Windows.Forms.CheckBox();
        TextBox3 = new System.Windows.Forms.TextBox();
        CheckBox4 = new System.Windows.Forms.CheckBox();
        GroupBox1 = new System.Windows.Forms.GroupBox();
        PictureBox2 = new System.Windows.Forms.PictureBox();
        Button3 = new System.Windows.Forms.Button();
        Button1 = new System.Windows.Forms.Button();
        Button2 = new System.Windows.Forms.Button();
        GroupBox2 = new System.Windows.Forms.GroupBox();
        PictureBox3 = new System.Windows.Forms.PictureBox();
        CheckBox6 = new System.Windows.Forms.CheckBox();
        Button4 = new System.Windows.Forms.Button();
        CheckBox5 = new System.Windows.Forms.CheckBox();
        ColorDialog1 = new System.Windows.Forms.ColorDialog();
        ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
        GroupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
        GroupBox2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)PictureBox3).BeginInit();
        SuspendLayout();
        // 
        // PictureBox1
        // 
        PictureBox1.BackgroundImage = (Image)Resources.GetObject("PictureBox1.BackgroundImage");
        PictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
        PictureBox1.BorderStyle = BorderStyle.Fixed3D;
        PictureBox1.Location = new Point(12, 29);
        PictureBox1.Name = "PictureBox1";
        PictureBox1.Size = new Size(276, 179);
        PictureBox1.TabIndex = 0;
        PictureBox1.TabStop = false;
        // 
        // TextBox1
        // 
        TextBox1.Location = new Point(154, 92);
        TextBox1.Name = "TextBox1";
        TextBox1.Size = new Size(30, 19);
        TextBox1.TabIndex = 1;
        TextBox1.Text = "5";
        TextBox1.TextAlign = HorizontalAlignment.Center;
        // 
        // TextBox2
        // 
        TextBox2.Location = new Point(389, 48);
        TextBox2.Name = "TextBox2";
        TextBox2.Size = new Size(39, 19);
        TextBox2.TabIndex = 1;
        TextBox2.Text = "0";
        TextBox2.TextAlign = HorizontalAlignment.Center;
        // 
        // ComboBox1
        // 
        ComboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        ComboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
        ComboBox1.FormatString = "N0";
        ComboBox1.FormattingEnabled = true;
        ComboBox1.Items.AddRange(new object[] { "02", "04", "06", "08", "10", "15", "20" });
        ComboBox1.Location = new Point(126, 166);
        ComboBox1.MaxLength = 2;
        ComboBox1.Name = "ComboBox1";
        ComboBox1.Size = new Size(63, 20);
        ComboBox1.TabIndex = 2;
        ComboBox1.Text = "10";
        // 
        // CheckBox1
        // 
        CheckBox1.AutoSize = true;
        CheckBox1.Location = new Point(301, 28);
        CheckBox1.Name = "CheckBox1";
        CheckBox1.Size = new Size(48, 16);
        CheckBox1.TabIndex = 3;
        CheckBox1.Text = "標準";
        CheckBox1.UseVisualStyleBackColor = true;
        // 
        // CheckBox2
        // 
        CheckBox2.AutoSize = true;
        CheckBox2.Location = new Point(380, 28);
        CheckBox2.Name = "CheckBox2";
        CheckBox2.Size = new Size(48, 16);
        CheckBox2.TabIndex = 3;
        CheckBox2.Text = "閉塞";
        CheckBox2.UseVisualStyleBackColor = true;
        // 
        // CheckBox3
        // 
        CheckBox3.AutoSize = true;
        CheckBox3.Location = new Point(301, 50);
        CheckBox3.Name = "CheckBox3";
        CheckBox3.Size = new Size(82, 16);
        CheckBox3.TabIndex = 3;
        CheckBox3.Text = "線幅の指定";
        CheckBox3.UseVisualStyleBackColor = true;
        // 
        // TextBox3
        // 
        TextBox3.Location = new Point(81, 50);
        TextBox3.Name = "TextBox3";
        TextBox3.Size = new Size(30, 19);
        TextBox3.TabIndex = 1;
        TextBox3.Text = "1";
        TextBox3.TextAlign = HorizontalAlignment.Center;
        // 
        // CheckBox4
        // 
        CheckBox4.AutoSize = true;
        CheckBox4.Location = new Point(307, 151);
        CheckBox4.Name = "CheckBox4";
        CheckBox4.Size = new Size(69, 16);
        CheckBox4.TabIndex = 3;
        CheckBox4.Text = "雲塗潰し";
        CheckBox4.UseVisualStyleBackColor = true;
        // 
        // GroupBox1
        // 
        GroupBox1.Controls.Add(PictureBox2);
        GroupBox1.Controls.Add(Button3);
        GroupBox1.Location = new Point(301, 151);
        GroupBox1.Name = "GroupBox1";
        GroupBox1.Size = new Size(128, 58);
        GroupBox1.TabIndex = 4;
        GroupBox1.TabStop = false;
        // 
        // PictureBox2
        // 
        PictureBox2.BackColor = kumo.My.MySettings.Default.p2_color;
        PictureBox2.BorderStyle = BorderStyle.FixedSingle;
        PictureBox2.DataBindings.Add(new Binding("BackColor", kumo.My.MySettings.Default, "p2_color", true, DataSourceUpdateMode.OnPropertyChanged));
        PictureBox2.Location = new Point(82, 23);
        PictureBox2.Name = "PictureBox2";
        PictureBox2.Size = new Size(40, 26);
        PictureBox2.TabIndex = 1;
        PictureBox2.TabStop = false;
        // 
        // Button3
        // 
        Button3.Enabled = false;
        Button3.Location = new Point(9, 23);
        Button3.Name = "Button3";
        Button3.Size = new Size(61, 26);
        Button3.TabIndex = 0;
        Button3.Text = "色選択";
        Button3.UseVisualStyleBackColor = true;
        // 
        // Button1
        // 
        Button1.Location = new Point(88, 228);
        Button1.Name = "Button1";
        Button1.Size = new Size(75, 27);
        Button1.TabIndex = 5;
        Button1.Text = "実行";
        Button1.UseVisualStyleBackColor = true;
        // 
        // Button2
        // 
        Button2.Location = new Point(184, 227);
        Button2.Name = "Button2";
        Button2.Size = new Size(62, 27);
        Button2.TabIndex = 6;
        Button2.Text = "中止";
        Button2.UseVisualStyleBackColor = true;
        // 
        // GroupBox2
        // 
        GroupBox2.Controls.Add(PictureBox3);
        GroupBox2.Controls.Add(CheckBox6);
        GroupBox2.Controls.Add(Button4);
        GroupBox2.Location = new Point(303, 81);
        GroupBox2.Name = "GroupBox2";
        GroupBox2.Size = new Size(125, 64);
        GroupBox2.TabIndex = 7;
        GroupBox2.TabStop = false;
        // 
        // PictureBox3
        // 
        PictureBox3.BackColor = kumo.My.MySettings.Default.p3_color;
        PictureBox3.BorderStyle = BorderStyle.FixedSingle;
        PictureBox3.DataBindings.Add(new Binding("BackColor", kumo.My.MySettings.Default, "p3_color", true, DataSourceUpdateMode.OnPropertyChanged));
        PictureBox3.Location = new Point(79, 22);
        PictureBox3.Name = "PictureBox3";
        PictureBox3.Size = new Size(40, 26);
        PictureBox3.TabIndex = 1;
        PictureBox3.TabStop = false;
        // 
        // CheckBox6
        // 
        CheckBox6.AutoSize = true;
        CheckBox6.Location = new Point(7, 0);
        CheckBox6.Name = "CheckBox6";
        CheckBox6.Size = new Size(90, 16);
        CheckBox6.TabIndex = 3;
        CheckBox6.Text = "ソリッドで作図";
        CheckBox6.UseVisualStyleBackColor = true;
        // 
        // Button4
        // 
        Button4.Enabled = false;
        Button4.Location = new Point(7, 22);
        Button4.Name = "Button4";
        Button4.Size = new Size(61, 26);
        Button4.TabIndex = 0;
        Button4.Text = "色選択";
        Button4.UseVisualStyleBackColor = true;
        // 
        // CheckBox5
        // 
        CheckBox5.AutoSize = true;
        CheckBox5.Location = new Point(307, 233);
        CheckBox5.Name = "CheckBox5";
        CheckBox5.Size = new Size(72, 16);
        CheckBox5.TabIndex = 3;
        CheckBox5.Text = "曲線属性";
        CheckBox5.UseVisualStyleBackColor = true;
        // 
        // Form1
        // 
        AutoScaleDimensions = new SizeF(6.0F, 12.0F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(441, 267);
        Controls.Add(CheckBox5);
        Controls.Add(GroupBox2);
        Controls.Add(CheckBox4);
        Controls.Add(Button2);
        Controls.Add(Button1);
        Controls.Add(CheckBox2);
        Controls.Add(CheckBox3);
        Controls.Add(CheckBox1);
        Controls.Add(ComboBox1);
        Controls.Add(TextBox2);
        Controls.Add(TextBox3);
        Controls.Add(TextBox1);
        Controls.Add(PictureBox1);
        Controls.Add(GroupBox1);
        Icon = (Icon)Resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Form1";
        Text = "雲マーク\u3000\u3000\u3000\u3000ver2.4.0.0";
        ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
        GroupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
        GroupBox2.ResumeLayout(false);
        GroupBox2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)PictureBox3).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    internal virtual System.Windows.Forms.PictureBox PictureBox1
    {
        [DebuggerNonUserCode()]
        get => _PictureBox1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _PictureBox1 = value;
    }
    private System.Windows.Forms.PictureBox _PictureBox1;
    internal virtual System.Windows.Forms.TextBox TextBox1
    {
        [DebuggerNonUserCode()]
        get => _TextBox1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = TextBox1_TextChanged;
            if (_TextBox1 != null)
            {
                _TextBox1.TextChanged -= handler;
            }

            _TextBox1 = value;
            if (_TextBox1 != null)
            {
                _TextBox1.TextChanged += handler;
            }
        }
    }
    private System.Windows.Forms.TextBox _TextBox1;
    internal virtual System.Windows.Forms.TextBox TextBox2
    {
        [DebuggerNonUserCode()]
        get => _TextBox2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _TextBox2 = value;
    }
    private System.Windows.Forms.TextBox _TextBox2;
    internal virtual System.Windows.Forms.ComboBox ComboBox1
    {
        [DebuggerNonUserCode()]
        get => _ComboBox1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _ComboBox1 = value;
    }
    private System.Windows.Forms.ComboBox _ComboBox1;
    internal virtual System.Windows.Forms.CheckBox CheckBox1
    {
        [DebuggerNonUserCode()]
        get => _CheckBox1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = CheckBox1_CheckedChanged;
            if (_CheckBox1 != null)
            {
                _CheckBox1.CheckedChanged -= handler;
            }

            _CheckBox1 = value;
            if (_CheckBox1 != null)
            {
                _CheckBox1.CheckedChanged += handler;
            }
        }
    }
    private System.Windows.Forms.CheckBox _CheckBox1;
    internal virtual System.Windows.Forms.CheckBox CheckBox2
    {
        [DebuggerNonUserCode()]
        get => _CheckBox2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _CheckBox2 = value;
    }
    private System.Windows.Forms.CheckBox _CheckBox2;
    internal virtual System.Windows.Forms.CheckBox CheckBox3
    {
        [DebuggerNonUserCode()]
        get => _CheckBox3;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = CheckBox3_CheckedChanged;
            if (_CheckBox3 != null)
            {
                _CheckBox3.CheckedChanged -= handler;
            }

            _CheckBox3 = value;
            if (_CheckBox3 != null)
            {
                _CheckBox3.CheckedChanged += handler;
            }
        }
    }
    private System.Windows.Forms.CheckBox _CheckBox3;
    internal virtual System.Windows.Forms.TextBox TextBox3
    {
        [DebuggerNonUserCode()]
        get => _TextBox3;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = TextBox3_TextChanged;
            if (_TextBox3 != null)
            {
                _TextBox3.TextChanged -= handler;
            }

            _TextBox3 = value;
            if (_TextBox3 != null)
            {
                _TextBox3.TextChanged += handler;
            }
        }
    }
    private System.Windows.Forms.TextBox _TextBox3;
    internal virtual System.Windows.Forms.CheckBox CheckBox4
    {
        [DebuggerNonUserCode()]
        get => _CheckBox4;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = CheckBox4_CheckedChanged;
            if (_CheckBox4 != null)
            {
                _CheckBox4.CheckedChanged -= handler;
            }

            _CheckBox4 = value;
            if (_CheckBox4 != null)
            {
                _CheckBox4.CheckedChanged += handler;
            }
        }
    }
    private System.Windows.Forms.CheckBox _CheckBox4;
    internal virtual System.Windows.Forms.GroupBox GroupBox1
    {
        [DebuggerNonUserCode()]
        get => _GroupBox1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _GroupBox1 = value;
    }
    private System.Windows.Forms.GroupBox _GroupBox1;
    internal virtual System.Windows.Forms.Button Button3
    {
        [DebuggerNonUserCode()]
        get => _Button3;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = Button3_Click;
            if (_Button3 != null)
            {
                _Button3.Click -= handler;
            }

            _Button3 = value;
            if (_Button3 != null)
            {
                _Button3.Click += handler;
            }
        }
    }
    private System.Windows.Forms.Button _Button3;
    internal virtual System.Windows.Forms.Button Button1
    {
        [DebuggerNonUserCode()]
        get => _Button1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = Button1_Click;
            if (_Button1 != null)
            {
                _Button1.Click -= handler;
            }

            _Button1 = value;
            if (_Button1 != null)
            {
                _Button1.Click += handler;
            }
        }
    }
    private System.Windows.Forms.Button _Button1;
    internal virtual System.Windows.Forms.Button Button2
    {
        [DebuggerNonUserCode()]
        get => _Button2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = Button2_Click;
            if (_Button2 != null)
            {
                _Button2.Click -= handler;
            }

            _Button2 = value;
            if (_Button2 != null)
            {
                _Button2.Click += handler;
            }
        }
    }
    private System.Windows.Forms.Button _Button2;
    internal virtual System.Windows.Forms.PictureBox PictureBox2
    {
        [DebuggerNonUserCode()]
        get => _PictureBox2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _PictureBox2 = value;
    }
    private System.Windows.Forms.PictureBox _PictureBox2;
    internal virtual System.Windows.Forms.GroupBox GroupBox2
    {
        [DebuggerNonUserCode()]
        get => _GroupBox2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _GroupBox2 = value;
    }
    private System.Windows.Forms.GroupBox _GroupBox2;
    internal virtual System.Windows.Forms.PictureBox PictureBox3
    {
        [DebuggerNonUserCode()]
        get => _PictureBox3;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _PictureBox3 = value;
    }
    private System.Windows.Forms.PictureBox _PictureBox3;
    internal virtual System.Windows.Forms.CheckBox CheckBox6
    {
        [DebuggerNonUserCode()]
        get => _CheckBox6;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = CheckBox6_CheckedChanged;
            if (_CheckBox6 != null)
            {
                _CheckBox6.CheckedChanged -= handler;
            }

            _CheckBox6 = value;
            if (_CheckBox6 != null)
            {
                _CheckBox6.CheckedChanged += handler;
            }
        }
    }
    private System.Windows.Forms.CheckBox _CheckBox6;
    internal virtual System.Windows.Forms.Button Button4
    {
        [DebuggerNonUserCode()]
        get => _Button4;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            EventHandler handler = Button4_Click;
            if (_Button4 != null)
            {
                _Button4.Click -= handler;
            }

            _Button4 = value;
            if (_Button4 != null)
            {
                _Button4.Click += handler;
            }
        }
    }
    private System.Windows.Forms.Button _Button4;
    internal virtual System.Windows.Forms.CheckBox CheckBox5
    {
        [DebuggerNonUserCode()]
        get => _CheckBox5;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _CheckBox5 = value;
    }
    private System.Windows.Forms.CheckBox _CheckBox5;
    internal virtual System.Windows.Forms.ColorDialog ColorDialog1
    {
        [DebuggerNonUserCode()]
        get => _ColorDialog1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set => _ColorDialog1 = value;
    }
    private System.Windows.Forms.ColorDialog _ColorDialog1;
}
