// Stand-in for the Crystal Reports runtime: the layout side of a report (sections and the objects in
// them). No .rpt is read: a typed report class's Section properties give the section names in order,
// and every other section or object the code names is made when first named, keeping what is set on it.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        internal ReportDefinition(ReportDocument report)
        {
            // A typed report class declares one Section property per section of its layout, in layout order.
            foreach (PropertyInfo property in report.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.PropertyType == typeof(Section)).OrderBy(p => p.MetadataToken))
            {
                sections.Add(property.Name);
            }
        }

        public Sections Sections
        {
            get { return sections; }
        }
    }

    /// <summary>
    /// The sections of a report, by position or by name; one not yet there is added.
    /// </summary>
    public class Sections : SCRCollection
    {
        internal Section Add(string name)
        {
            Section section = new Section(name);
            List.Add(section);
            return section;
        }

        public Section this[int index]
        {
            get
            {
                while (Count <= index)
                {
                    Add("Section" + (Count + 1));
                }
                return (Section)List[index];
            }
        }

        public Section this[string name]
        {
            get
            {
                foreach (Section section in List)
                {
                    if (string.Equals(section.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return section;
                    }
                }
                return Add(name);
            }
        }
    }

    public class Section
    {
        private readonly string name;
        private readonly SectionFormat sectionFormat = new SectionFormat();
        private readonly ReportObjects reportObjects = new ReportObjects();

        internal Section(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public SectionFormat SectionFormat
        {
            get { return sectionFormat; }
        }

        public ReportObjects ReportObjects
        {
            get { return reportObjects; }
        }
    }

    public class SectionFormat
    {
        public bool EnableSuppress { get; set; }

        public bool EnableNewPageAfter { get; set; }
    }

    /// <summary>
    /// The objects of a section, by name; an object not yet there is added as a text object, the kind
    /// the code sets texts and fonts on.
    /// </summary>
    public class ReportObjects : SCRCollection
    {
        public ReportObject this[string name]
        {
            get
            {
                foreach (ReportObject reportObject in List)
                {
                    if (string.Equals(reportObject.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return reportObject;
                    }
                }
                ReportObject added = new TextObject(name);
                List.Add(added);
                return added;
            }
        }
    }

    public class ReportObject
    {
        private readonly string name;
        private readonly ObjectFormat objectFormat = new ObjectFormat();

        internal ReportObject(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public ObjectFormat ObjectFormat
        {
            get { return objectFormat; }
        }

        public int Left { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }

    public class ObjectFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class TextObject : ReportObject
    {
        internal TextObject(string name) : base(name)
        {
        }

        public string Text { get; set; }

        /// <summary>
        /// Size in points and weight of the font applied to the text; 0 until the code applies one.
        /// </summary>
        internal float FontSize { get; private set; }

        internal bool FontBold { get; private set; }

        public void ApplyFont(Font font)
        {
            FontSize = font.SizeInPoints;
            FontBold = font.Bold;
        }
    }
}
