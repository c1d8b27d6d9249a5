using System;
using System.Drawing;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// The main window: a vehicle Type, a DLC name and a folder, and a button that builds the pack.
    /// Addons.Create reports success and failure itself, so the window checks nothing.
    /// </summary>
    public class MainForm : Form
    {
        // The fourteen values exactly as Addons.Create compares them. The first letter of
        // "Сargobob" is the Cyrillic capital letter used by every check in Addons.
        static readonly string[] Types =
        {
            "Sedan", "Compaq", "Sport", "Supercar", "Ambulan", "Police", "Firetruk",
            "Duster", "Jet", "Shamal", "Maverick", "PoliceMaverick", "Сargobob", "Lazer"
        };

        readonly ComboBox typeComboBox = new ComboBox();
        readonly TextBox nameTextBox = new TextBox();
        readonly TextBox folderTextBox = new TextBox();
        readonly Button createButton = new Button();

        public MainForm()
        {
            Text = "Addon Creator Vehicles";
            ClientSize = new Size(360, 150);

            typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            typeComboBox.Items.AddRange(Types);
            typeComboBox.SelectedIndex = 0;

            AddRow(0, "Type", typeComboBox);
            AddRow(1, "DLC name", nameTextBox);
            AddRow(2, "Save folder", folderTextBox);

            createButton.Text = "Create";
            createButton.Location = new Point(110, 110);
            createButton.Click += CreateButton_Click;
            Controls.Add(createButton);
        }

        void AddRow(int row, string caption, Control field)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(10, 14 + row * 32), AutoSize = true });
            field.Location = new Point(110, 10 + row * 32);
            field.Width = 240;
            Controls.Add(field);
        }

        void CreateButton_Click(object sender, EventArgs e)
        {
            Addons.Create((string)typeComboBox.SelectedItem, nameTextBox.Text, folderTextBox.Text);
        }
    }
}
