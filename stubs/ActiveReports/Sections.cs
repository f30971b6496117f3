// Stand-in for ActiveReports (DataDynamics.ActiveReports sections, style sheet, DDCssLib), written from the program's calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    public enum NewPage { None, Before, After, BeforeAfter }

    public class ControlCollection : Collection<ARControl>
    {
        public void AddRange(ARControl[] controls)
        {
            foreach (var control in controls) Add(control);
        }
    }

    /// <summary>A band of the report: its controls are laid out once per print of the section.</summary>
    public abstract class Section : Component
    {
        public string Name { get; set; } = "";
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public NewPage NewPage { get; set; }
        public ControlCollection Controls { get; } = new ControlCollection();

        /// <summary>Raised before each print of the section, while its controls can still be changed.</summary>
        public event EventHandler Format;

        internal void OnFormat(object report) { Format?.Invoke(report, EventArgs.Empty); }
    }

    public class PageHeader : Section { }

    public class PageFooter : Section { }

    public class ReportHeader : Section { }

    public class ReportFooter : Section
    {
        /// <summary>Printed at the foot of the last page, just above the page footer.</summary>
        public bool PrintAtBottom { get; set; }
    }

    /// <summary>Prints once before the first record (the program's groups have no break field).</summary>
    public class GroupHeader : Section { }

    public class GroupFooter : Section { }

    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
    }

    public class SectionCollection : Collection<Section> { }

    public class StyleSheet : Collection<DDCssLib.StyleSheetRule>
    {
        /// <summary>Applies the named rule (its parents first) to a page item.</summary>
        internal void ApplyTo(PageItem item, string name)
        {
            foreach (var rule in this)
            {
                if (rule.Names.Length == 0 || rule.Names[0] != name) continue;
                for (int i = 1; i < rule.Names.Length; i++) ApplyTo(item, rule.Names[i]);
                TextControl.ApplyStyle(item, rule.Css);
                return;
            }
        }
    }
}

namespace DDCssLib
{
    /// <summary>A named style (CSS declarations); the names after the first are the rules it inherits from.</summary>
    public class StyleSheetRule
    {
        public StyleSheetRule(string css, params string[] names)
        {
            Css = css ?? "";
            Names = names ?? new string[0];
        }

        public string Css { get; }
        public string[] Names { get; }
    }
}
