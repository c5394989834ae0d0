/*
 * Checks that MainWindow.xaml's bindings name real properties. It reads the markup as XML, takes
 * the binding path from the ItemsControl and from the TextBlock whose binding has a Source, then
 * reads those properties by reflection on new model instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using ItemsControlItemTemplate;
using Xunit;

namespace Tests {
    public class MainWindowTests {
        [Fact]
        public void ItemTemplateShowsItemsBesideContent() {
            XNamespace ns = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
            XElement window = XElement.Load("MainWindow.xaml");
            String itemsPath = Path(window.Descendants(ns + "ItemsControl").Single().Attribute("ItemsSource"));
            // Single throws unless exactly one Text attribute contains "Source=".
            String contentPath = Path(window.Descendants(ns + "TextBlock").Attributes("Text").Single(a => a.Value.Contains("Source=")));
            Assert.Equal(new String[] { "Test1", "Test2" }, (IEnumerable<String>)typeof(ItemsControlViewModel).GetProperty(itemsPath).GetValue(new ItemsControlViewModel()));
            Assert.Equal("test", typeof(AnotherModel).GetProperty(contentPath).GetValue(new AnotherModel()));
        }

        private static String Path(XAttribute binding) {
            // Captures only the first word after "{Binding ", so "{Binding Items}" yields "Items".
            return Regex.Match(binding.Value, @"\{Binding (\w+)").Groups[1].Value;
        }
    }
}
