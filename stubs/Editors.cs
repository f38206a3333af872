// Stand-in for DevExpress.Xpf.Editors (DevExpress is served by no registry here): the members
// withDHO uses, on plain WPF controls.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// A text box with one button at its right, which raises DefaultButtonClick.
    /// </summary>
    public class ButtonEdit : UserControl
    {
        private readonly TextBox textBox = new TextBox();

        public event RoutedEventHandler DefaultButtonClick;

        public ButtonEdit()
        {
            Button button = new Button { Content = "...", Width = 24 };
            button.Click += (sender, e) =>
            {
                if (DefaultButtonClick != null)
                    DefaultButtonClick(this, e);
            };
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(button, Dock.Right);
            panel.Children.Add(button);
            panel.Children.Add(textBox);
            Content = panel;
        }

        public string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }
    }

    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class EditValueChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A list whose edit value is its selected item. Every change of it raises EditValueChanged,
    /// also the change to no item when the list is emptied.
    /// </summary>
    public class ListBoxEdit : ListBox
    {
        public event EditValueChangedEventHandler EditValueChanged;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, new EditValueChangedEventArgs());
        }
    }

    public class ListBoxEditItem : ListBoxItem
    {
    }
}
