// Stand-in for the Crystal Reports runtime: the parameter fields of a report. No .rpt declares them:
// a field exists once the code names it (SetParameterValue) or reads it by position, and keeps its value.
using System;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();

        internal DataDefinition()
        {
        }

        public ParameterFieldDefinitions ParameterFields
        {
            get { return parameterFields; }
        }
    }

    public class ParameterFieldDefinitions : SCRCollection
    {
        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (Count <= index)
                {
                    List.Add(new ParameterFieldDefinition("Parameter" + (Count + 1)));
                }
                return (ParameterFieldDefinition)List[index];
            }
        }

        internal ParameterFieldDefinition Get(string name)
        {
            foreach (ParameterFieldDefinition field in List)
            {
                if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return field;
                }
            }
            ParameterFieldDefinition added = new ParameterFieldDefinition(name);
            List.Add(added);
            return added;
        }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        internal ParameterFieldDefinition(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }

        internal object Value { get; set; }
    }
}
