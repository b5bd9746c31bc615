/*
 * An index attribute for properties whose Unique value always reads true.
 */
namespace Beltaro.OmniPOS.CtrlSendZReportStock.SQLite {
	using System;

  [AttributeUsage (AttributeTargets.Property)]
	public class UniqueAttribute : IndexedAttribute {

		public override bool Unique {
			get { return true; }
			// Assigned values are discarded, so Unique cannot be set false.
			set { }
		}

	}
}
