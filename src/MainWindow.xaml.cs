/*
 * Holds two plain data classes with fixed starting values, and a window whose constructor only
 * loads its markup.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace ItemsControlItemTemplate {
    public class ItemsControlViewModel {
        /// <summary>
        /// A plain auto-property with no change notification, so a new sequence assigned later
        /// won't refresh a WPF binding that has already read it.
        /// </summary>
        public IEnumerable<String> myItemsSource { get; set; }

        public ItemsControlViewModel() {
            this.myItemsSource = new String[] {
                "Test1",
                "Test2"
            };
        }
    }

    public class AnotherModel {
        public String myContent { get; set; }

        public AnotherModel() {
            this.myContent = "test";
        }
    }

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {
        public MainWindow() {
            this.InitializeComponent();
        }
    }
}
