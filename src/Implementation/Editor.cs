/*
 * Builds a text box and a button for the caller to host, and reports the box's text through
 * TextChanged when the button is clicked. SetText writes to whichever box the field currently
 * holds, so GetControls must run first for the text to show.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Interfaces;

namespace Implementation
{
    /// <summary>
    /// 编辑器
    /// </summary>
    public class Editor : IEditText
    {
        private TextBox textBox;

        public Editor()
        {
            textBox = new TextBox();
        }

        /// <summary>
        /// 获取控件
        /// </summary>
        public UIElement GetControls()
        {
            StackPanel controlsContainer = new StackPanel();
            StackPanel txtBoxPanel=new StackPanel
            {
                Margin = new Thickness(5),
                Orientation = Orientation.Horizontal,
            };
            // Replaces the constructor's box, so text set earlier is lost, and a second call
            // detaches the first box from SetText and clicks.
            textBox = new TextBox()
            {
                Width = 300,
                Height = 70,
            };
            Button submit = new Button
            {
                Content = "点击这里",
                Width = 60
            };
            submit.Click += OnButtonClick;
            txtBoxPanel.Children.Add(textBox);
            controlsContainer.Children.Add(txtBoxPanel);
            controlsContainer.Children.Add(submit);
            return controlsContainer;
        }

        /// <summary>
        /// 设置文本
        /// </summary>
        public void SetText(string text)
        {
            textBox.Text = text;
        }

        /// <summary>
        /// 按钮单击事件
        /// </summary>
        private void OnButtonClick(object sender, EventArgs args)
        {
            // Raised only on click, not while typing; the null check skips the call when nothing
            // is subscribed.
            if (TextChanged != null)
            {
                TextChanged(this, new Interfaces.TextChangedEventArgs() { Text = textBox.Text });
            }
        }

        /// <summary>
        /// 文本改变事件
        /// </summary>
        public event EventHandler<Interfaces.TextChangedEventArgs> TextChanged;
    }
}
