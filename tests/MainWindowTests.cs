/*
 * Reads MainWindow.xaml, copied beside the test assembly, as plain XML instead of loading the
 * window. The first test follows the grid's DataSource binding to a property of Employees and
 * compares its rows. The second checks that the grid holds the behavior and that a LabelPresenter
 * style sends SizeChanged to MyHandler. The static fields are initialized once for the class, so a
 * missing file makes every test fail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;
using XamDataGridResizing.Models;
using XamDataGridResizing.ViewModels;

namespace XamDataGridResizing.Tests
{
    /// <summary>The window's joins, read from MainWindow.xaml, since WPF does not load here.</summary>
    public class MainWindowTests
    {
        private static readonly XNamespace Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly XNamespace DataPresenter = "http://infragistics.com/DataPresenter";
        private static readonly XNamespace Interactivity = "http://schemas.microsoft.com/expression/2010/interactivity";
        private static readonly XElement Window = XElement.Load(Path.Combine(AppContext.BaseDirectory, "MainWindow.xaml"));
        private static readonly XElement Grid = Window.Element(DataPresenter + "XamDataGrid");

        [Fact]
        public void GridShowsTheFiveEmployeesOfTheDataContext()
        {
            // Accepts only "{Binding Employees}" or "{Binding Path=Employees}"; any extra binding
            // setting leaves the group empty, GetProperty finds nothing and the test fails.
            var path = Regex.Match((string)Grid.Attribute("DataSource"), @"^\{Binding (?:Path=)?(\w+)\}$").Groups[1].Value;
            // Uses a fresh Employees as the data context, not whatever the window sets.
            var rows = (IEnumerable<Employee>)typeof(Employees).GetProperty(path).GetValue(new Employees());

            // Assert.Equal compares sequences element by element, so order matters too.
            Assert.Equal(new[]
            {
                "ABC|Department A|1000|EmailA@mail.example",
                "DEF|Department D|2000|EmailD@mail.example",
                "GHI|Department G|3000|EmailG@mail.example",
                "JKL|Department J|4000|EmailJ@mail.example",
                "MNO|Department M|5000|EmailM@mail.example",
            }, rows.Select(e => $"{e.Name}|{e.Department}|{e.Salary}|{e.Email}"));
        }

        [Fact]
        public void GridHeadersAreHookedByTheBehaviorAndMyHandler()
        {
            XNamespace behaviors = "clr-namespace:XamDataGridResizing.Behaviors";
            // Throws if the Interaction.Behaviors property element is absent.
            Assert.Contains(Grid.Element(Interactivity + "Interaction.Behaviors").Elements(), b => b.Name == behaviors + "XamDataGridBehavior");

            // The prefix is looked up from the XAML's own declarations, so if DataPresenter is
            // bound to igDP, TargetType must read exactly "igDP:LabelPresenter"; an {x:Type} form
            // would not match.
            var setters = Window.Element(Presentation + "Window.Resources").Elements(Presentation + "Style")
                .Where(s => (string)s.Attribute("TargetType") == s.GetPrefixOfNamespace(DataPresenter) + ":LabelPresenter")
                .Elements(Presentation + "EventSetter");
            Assert.Contains(setters, s => (string)s.Attribute("Event") == "SizeChanged" && (string)s.Attribute("Handler") == "MyHandler");
        }
    }
}
