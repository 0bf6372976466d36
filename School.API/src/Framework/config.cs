/*
 * Limits a configuration property of type double to a range: the attribute records the bounds and
 * hands out a DoubleValidator built from them, which throws ConfigurationErrorsException for text
 * that does not parse or a value outside the bounds.
 */
using System;
using System.Xml.Serialization;

using System.Configuration;


namespace  School.API.Framework
{

	public class DoubleValidator : ConfigurationValidatorBase
	{
		private double max = double.MaxValue;
		private double min = double.MinValue;

		public double MinValue {
			get {
				return this.min;
			}
			set {
				this.min = value;
			}
		}

		public double MaxValue {
			get {
				return this.max;
			}
			set {
				this.max = value;
			}
		}

		public DoubleValidator(double min, double max) {
			this.min = min;
			this.max = max;
		}

		public override bool CanValidate(Type type) {
			return (type == typeof(double));
		}

		public override void Validate(object value) {
			double number = 0;
			bool ok = double.TryParse(value.ToString(), out number);
			if (!ok) {
				throw new ConfigurationErrorsException
					("Cannot convert " + value.ToString() + " to double");
			}
			// Bounds are inclusive: with min 0 and max 10, 10 passes and 10.5 throws "Value 10.5
			// out of allowed range 0 - 10."
			ok = !(number < min) && !(number > max);
			if (!ok) {
				throw new ConfigurationErrorsException(
					string.Format("Value {0} out of allowed range {1} - {2}.", value.ToString(), min, max));
			}
		}


	}

	[AttributeUsage(AttributeTargets.Property)]
	public class DoubleValidatorAttribute : ConfigurationValidatorAttribute
	{
		/// <summary>
		/// With the parameterless constructor and no named MinValue or MaxValue, these full-range
		/// defaults reach the validator, so only the parse check can fail.
		/// </summary>
		private double max = double.MaxValue;
		private double min = double.MinValue;

		public double MinValue {
			get {
				return this.min;
			}
			set {
				this.min = value;
			}
		}

		public double MaxValue {
			get {
				return this.max;
			}
			set {
				this.max = value;
			}
		}


		public DoubleValidatorAttribute() {
		}

		public DoubleValidatorAttribute(double minVal, double maxVal) {
			min   = minVal;
			max   = maxVal;
		}


		public override ConfigurationValidatorBase ValidatorInstance {
			get {
				// A fresh validator is built on every read, so it uses the bounds as they stand at
				// that moment.
				return new DoubleValidator(min,max);
			}
		}

	}
}
