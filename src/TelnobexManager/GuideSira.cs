/*
 * A dialog for viewing and replacing a guide number stored in the current user's registry key. On
 * load it reads the saved interface language and sets the labels and error messages to match. It
 * then shows the saved "LastGuideNumber", writing "0000000" first if none is stored. While the
 * user types, the text box keeps its text trimmed and upper-cased. OK saves the input and closes
 * the form only if it contains a digit and an A–Z letter, while Cancel closes without saving.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TelnobexManager
{
	public class GuideSira : Form
	{
		/// <summary>
		/// The three error texts stay empty until switchInterfaceTo sets them, so a stored language
		/// other than 0, 1 or 2 leads to blank message boxes.
		/// </summary>
		private string str_MessErr1 = "";

		private string str_MessErr2 = "";

		private string str_MessErr3 = "";

		private IContainer components;

		private Button btnOK;

		private Label Label_GuideNumber;

		private Label label_CurrentGuideNumber;

		private Button button_Cancel;

		private Label label_GuideCurrentNumber;

		private TextBox textBox_GuiNumber;

		public GuideSira()
		{
			this.InitializeComponent();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.AddGuideNumber(this.textBox_GuiNumber.Text.Trim());
			this.textBox_GuiNumber.Focus();
		}

		public void AddGuideNumber(string str_Number)
		{
			bool hasDigit = false;
			bool hasLetter = false;
			string character = "";
			// Input shorter than two characters shows the first message and never reaches the
			// character scan.
			if (str_Number.Length < 0)
			{
				MessageBox.Show(this.str_MessErr1);
			}
			else if (str_Number.Length < 2)
			{
				MessageBox.Show(this.str_MessErr1);
			}
			else
			{
				for (int i = 0; str_Number.Length > i; i++)
				{
					// Each character is tested once, first as a digit and then as an upper-case
					// A–Z letter; others such as '-' set neither flag but do not reject the input,
					// so "A-1" passes.
					character = str_Number.Substring(i, 1);
					if (this.isNumeric(character, NumberStyles.Integer))
					{
						hasDigit = true;
					}
					else if (System.Convert.ToChar(character) >= 'A' && System.Convert.ToChar(character) <= 'Z')
					{
						hasLetter = true;
					}
				}
				// Both checks run independently, so input like "--" shows two message boxes in
				// turn.
				if (!hasDigit)
				{
					MessageBox.Show(this.str_MessErr2);
				}
				if (!hasLetter)
				{
					MessageBox.Show(this.str_MessErr3);
				}
				if (hasDigit && hasLetter)
				{
					this.textBox_GuiNumber.Text = "";
					// The value is stored under the same name that GuideSira_Load reads into the
					// current-number label.
					RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LastGuideNumber", str_Number);
					base.Close();
				}
			}
		}

		/// <summary>
		/// Parses the text as a double in the current culture, so a single character counts only if
		/// it is a digit.
		/// </summary>
		public bool isNumeric(string val, NumberStyles NumberStyle)
		{
			double result;
			return double.TryParse(val, NumberStyle, CultureInfo.CurrentCulture, out result);
		}

		/// <summary>
		/// Any value outside 0, 1 and 2 leaves every text unchanged.
		/// </summary>
		public void switchInterfaceTo(int language)
		{
			switch (language)
			{
			case 0:
				base.Text = "GUIDE NUMBER";
				this.label_CurrentGuideNumber.Text = "Current Guide Number:";
				this.Label_GuideNumber.Text = "New Guide Number:";
				this.btnOK.Text = "Ok";
				this.button_Cancel.Text = "Cancel";
				this.str_MessErr1 = "You must enter at least one letter and one number.";
				this.str_MessErr2 = "You need at least one number.";
				this.str_MessErr3 = "You need at least one letter.";
				break;
			case 2:
				base.Text = "NÚMERO DE GUÍA";
				this.label_CurrentGuideNumber.Text = "Número de Guía actual:";
				this.Label_GuideNumber.Text = "Nuevo número de Guía:";
				this.btnOK.Text = "Acceptar";
				this.button_Cancel.Text = "Cancelar";
				this.str_MessErr1 = "Necesitas por lo menos una letra y un número.";
				this.str_MessErr2 = "Necesitas por lo menos un número.";
				this.str_MessErr3 = "Necesitas por lo menos una letra.";
				break;
			case 1:
				base.Text = "NUMÉRO GUIDE";
				this.label_CurrentGuideNumber.Text = "Numéro Guide actuel:";
				this.Label_GuideNumber.Text = "Nouveau Numéro Guide:";
				this.btnOK.Text = "Ok";
				this.button_Cancel.Text = "Annuler";
				this.str_MessErr1 = "Vous devez mettre au moins une lettre et un chiffre.";
				this.str_MessErr2 = "Vous devez mettre au moins un chiffre.";
				this.str_MessErr3 = "Vous devez mettre au moins une lettre.";
				break;
			}
		}

		private void GuideSira_Load(object sender, System.EventArgs e)
		{
			this.textBox_GuiNumber.Text = "";
			switch (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "InterfaceLanguage"))
			{
			case 0:
				this.switchInterfaceTo(0);
				break;
			case 1:
				this.switchInterfaceTo(1);
				break;
			case 2:
				this.switchInterfaceTo(2);
				break;
			}
			// An empty stored value is replaced on screen and in the registry, so the label never
			// shows blank.
			this.label_GuideCurrentNumber.Text = RegistryManager.LoadStringParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LastGuideNumber");
			if (this.label_GuideCurrentNumber.Text == "")
			{
				this.label_GuideCurrentNumber.Text = "0000000";
				RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LastGuideNumber", "0000000");
			}
		}

		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			this.textBox_GuiNumber.Focus();
			base.Close();
		}

		/// <summary>
		/// Assigning Text moves the caret, so it is put back at the end to let typing continue.
		/// </summary>
		private void textBox_GuiNumber_TextChanged(object sender, System.EventArgs e)
		{
			this.textBox_GuiNumber.Text = this.textBox_GuiNumber.Text.Trim().ToUpper();
			this.textBox_GuiNumber.SelectionStart = this.textBox_GuiNumber.Text.Trim().Length;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuideSira));
			this.btnOK = new System.Windows.Forms.Button();
			this.Label_GuideNumber = new System.Windows.Forms.Label();
			this.label_CurrentGuideNumber = new System.Windows.Forms.Label();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.label_GuideCurrentNumber = new System.Windows.Forms.Label();
			this.textBox_GuiNumber = new System.Windows.Forms.TextBox();
			base.SuspendLayout();
			this.btnOK.AccessibleDescription = null;
			this.btnOK.AccessibleName = null;
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnOK.BackgroundImage = null;
			this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.Label_GuideNumber.AccessibleDescription = null;
			this.Label_GuideNumber.AccessibleName = null;
			resources.ApplyResources(this.Label_GuideNumber, "Label_GuideNumber");
			this.Label_GuideNumber.BackColor = System.Drawing.Color.Transparent;
			this.Label_GuideNumber.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_GuideNumber.Name = "Label_GuideNumber";
			this.label_CurrentGuideNumber.AccessibleDescription = null;
			this.label_CurrentGuideNumber.AccessibleName = null;
			resources.ApplyResources(this.label_CurrentGuideNumber, "label_CurrentGuideNumber");
			this.label_CurrentGuideNumber.BackColor = System.Drawing.Color.Transparent;
			this.label_CurrentGuideNumber.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label_CurrentGuideNumber.Name = "label_CurrentGuideNumber";
			this.button_Cancel.AccessibleDescription = null;
			this.button_Cancel.AccessibleName = null;
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			this.button_Cancel.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.button_Cancel.BackgroundImage = null;
			this.button_Cancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			this.label_GuideCurrentNumber.AccessibleDescription = null;
			this.label_GuideCurrentNumber.AccessibleName = null;
			resources.ApplyResources(this.label_GuideCurrentNumber, "label_GuideCurrentNumber");
			this.label_GuideCurrentNumber.BackColor = System.Drawing.Color.Transparent;
			this.label_GuideCurrentNumber.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label_GuideCurrentNumber.Name = "label_GuideCurrentNumber";
			this.textBox_GuiNumber.AccessibleDescription = null;
			this.textBox_GuiNumber.AccessibleName = null;
			resources.ApplyResources(this.textBox_GuiNumber, "textBox_GuiNumber");
			this.textBox_GuiNumber.BackgroundImage = null;
			this.textBox_GuiNumber.Name = "textBox_GuiNumber";
			this.textBox_GuiNumber.TextChanged += new System.EventHandler(this.textBox_GuiNumber_TextChanged);
			base.AccessibleDescription = null;
			base.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.Controls.Add(this.textBox_GuiNumber);
			base.Controls.Add(this.label_GuideCurrentNumber);
			base.Controls.Add(this.button_Cancel);
			base.Controls.Add(this.label_CurrentGuideNumber);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.Label_GuideNumber);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "GuideSira";
			base.Load += new System.EventHandler(this.GuideSira_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
