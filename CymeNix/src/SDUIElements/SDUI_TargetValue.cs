using System;
using CymeNix.SDCEngine;

namespace CymeNix.SDUIElements {
	/// <summary>
	/// The row of a target or stock value; SDUI_Value already holds the target kind behaviour.
	/// </summary>
	public class SDUI_TargetValue : SDUI_Value {

		/// <summary>
		/// An empty target value, whose NoVal values mark an empty slot of the detail values table.
		/// </summary>
		public SDUI_TargetValue() : base() {
			sdV = new SDTargetValue();
		}
		public SDUI_TargetValue(SDTargetValue sdtv) : base() {
			sdV = sdtv;
		}
	}
}
