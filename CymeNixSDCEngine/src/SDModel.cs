/*
 * Holds one model: its input values and its target values (stock values included) in two lists,
 * the time axis (current period T, last period T_Max, unit, first day) and descriptive settings
 * such as title, language, precision and currency. Values carry a 1-based index that must match
 * their list position, so inserts and removals renumber the list and re-initialise that list's
 * color wheel. New or replaced values are given unique keynames through ensureUniqueTitle, which
 * rewrites formulas when a keyname changes. rebuildSDIncomingOutgoingTargets turns keyname
 * references in target formulas into two-way links between values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CymeNix.SDCEngine
{
	public class SDModel
	{
        public string uiTitle, uiModelFileName, uiModelFilePath;
        public string sdCurrencyUnit = "€";
		public string sdPrecision = "auto";
		public string uiHeaderFilename = "header_NewModel_1280x200.jpg";
		public string uiVendorName, uiModelVersion, uuid, uiDateCreated, uiDateModified;
		public string uiModelDescription { get; private set; }
		public string uiLanguage;
		public List<SDInputValue> sdInputValues;
		public List<SDTargetValue> sdTargetValues;
		/// <summary>
		/// Built fresh on each read, inputs first and then targets, so adding to or removing from
		/// the returned list leaves the model's own lists unchanged.
		/// </summary>
		public List<SDValue> sdInputAndTargetValues
		{ 
            get 
			{ 
                List<SDValue> all_sdv = new List<SDValue>(sdInputValues); 
                all_sdv.AddRange(sdTargetValues); 
                return all_sdv; 
            } 
		}
		public SDColorWheel sdInputColorWheel;
		public SDColorWheel sdTargetColorWheel;
		public int T, T_Max;
		/// <summary>
		/// Periods run from 0 to T_Max inclusive, so T_Max 48 gives 49 periods.
		/// </summary>
		public int T_Size { get { return T_Max+1; } }
		public SDTimeUnit T_unit;
		public DateTime T_DayOne;
		/// <summary>
		/// Maps the precision string to a count of decimal digits, so "0.01" gives 2; "auto" and
		/// any string not listed give -1.
		/// </summary>
		public int sdDecimalDigits { 	get { 
				switch (sdPrecision) { 
					case "1":		return 0; 
					case "0.1":		return 1; 
					case "0.01":	return 2; 
					case "0.001":	return 3; 
					default:        return -1;	// with  "auto"
				} 
			}
		}

		public bool isSeparatorModel { get { return uiTitle == uiSeparatorTitle; } }
		public bool isModified;

		public const string uiNewSDModelTitle = "New SD Model";
		public const string uiSeparatorTitle = "-------------------------------------------------------------------------------------";
		/// <summary>
		/// Strips " *" before comparing, so a title of "New SD Model *" still counts as a new
		/// model.
		/// </summary>
		public bool isNewSDModel { get { return uiTitle.Replace(" *","") == uiNewSDModelTitle; } }
		/// <summary>
		/// A language code not listed, null included, falls through to the English text; the same
		/// holds for the three properties below.
		/// </summary>
		public string NewInputValueStr  {get{
			switch (uiLanguage) {
				case "en" : return "New Input Value";
				case "de" : return "Neuer Eingabewert";
				case "fr" : return "Nouvelle valeur d'entrée";
				case "es" : return "Nuevo valor de entrada";
				case "pt" : return "Novo valor de entrada";
				case "it" : return "Nuovo valore di invio";
				case "ru" : return "Новое входное значение";
				default :   return "New Input Value";
			} } }
		public string NewTargetValueStr { get {
			switch (uiLanguage) {
				case "en" : return "New Target Value";
				case "de" : return "Neuer Ergebniswert";
				case "fr" : return "Nouvelle valeur cible";
				case "es" : return "Nuevo valor objetivo";
				case "pt" : return "Novo valor alvo";
				case "it" : return "Nuovo valore obbiettivo";
				case "ru" : return "Новое целевое значение";
				default :   return "New Target Value";
			} } }
		public string NewStockValueStr  { get {
			switch (uiLanguage) {
				case "en" : return "New Stock Value";
				case "de" : return "Neuer Summenwert";
				case "fr" : return "Nouvelle valeur des stocks";
				case "es" : return "Nuevo valor de existencias";
				case "pt" : return "Novo valor de estoque";
				case "it" : return "Nuovo valore azionario";
				case "ru" : return "Новая стоимость акций";
				default :   return "New Stock Value";
			} } }
		public string NewCatalogValueStr { get {
			switch (uiLanguage) {
				case "en" : return "New Catalog";
				case "de" : return "Neuer Katalog";
				case "fr" : return "Nouveau Catalogue";
				case "es" : return "Nuevo Catálogo";
				case "pt" : return "Novo Catálogo";
				case "it" : return "Nuovo Catalogo";
				case "ru" : return "Новый каталог";
				default :   return "New Catalog";
			} } }

		/// <summary>
		/// Clears every value's links first, so links to formulas that no longer reference a
		/// keyname disappear. Then each target is tested against every input and every target,
		/// itself included, by keyname in its MathFunction and, for stock values, in its
		/// StartValueEquation.
		/// </summary>
		public void rebuildSDIncomingOutgoingTargets()
		{
			foreach (SDValue sdV in sdInputAndTargetValues) {
				sdV.incomingSDValues.Clear ();
				sdV.outgoingSDTargets.Clear ();
			}
			foreach (SDTargetValue sdT in sdTargetValues) {
				// inputs
				foreach (SDValue sdV in sdInputValues) {
					// The && makes the SDStockValue cast run only when the target is a stock
					// value.
					if (SDTargetValue.referencesKeyname(sdT.MathFunction,sdV.keyname) ||
					    (sdT.isStockValue && SDTargetValue.referencesKeyname((sdT as SDStockValue).StartValueEquation,sdV.keyname))) 
					{
						// The Contains checks stop a value that matches both the MathFunction and
						// the start equation from being linked twice.
						if (! sdT.incomingSDValues.Contains (sdV))
							sdT.incomingSDValues.Add (sdV);
						if (! sdV.outgoingSDTargets.Contains (sdT))
							sdV.outgoingSDTargets.Add (sdT);
					}
				}		
				// targets
				foreach (SDValue sdV in sdTargetValues) {
					if (SDTargetValue.referencesKeyname(sdT.MathFunction,sdV.keyname) ||
						(sdT.isStockValue && SDTargetValue.referencesKeyname((sdT as SDStockValue).StartValueEquation,sdV.keyname))) 
					{
						if (! sdT.incomingSDValues.Contains (sdV))
							sdT.incomingSDValues.Add (sdV);
						if (! sdV.outgoingSDTargets.Contains (sdT))
							sdV.outgoingSDTargets.Add (sdT);
					}
				}
			}
			// Enforce ordering by index
			foreach (SDValue sdV in sdInputAndTargetValues) {
				// Links are found in target-list order, so sorting by index gives every value its
				// links in model order.
				sdV.incomingSDValues = sdV.incomingSDValues.OrderBy(x => x.index).ToList();
				sdV.outgoingSDTargets = sdV.outgoingSDTargets.OrderBy(x => x.index).ToList();
			}
		}

		/// <summary>
		/// Literal backslash-n sequences and CRLF both become single newlines before the conversion
		/// to the platform newline; "a\nb " becomes "a", newline, "b", newline, since trimming runs
		/// before one newline is appended.
		/// </summary>
		public void setUIModelDescription(string i_description) { uiModelDescription = i_description.Replace("\r\n","\n").Replace("\\n","\n").Replace ("\n",Environment.NewLine).Trim()+Environment.NewLine; }

		public SDModel() : this ("SD Model") {}
		/// <summary>
		/// A fresh model gets 48 monthly periods starting today, a new GUID and created/modified
		/// dates in yyyy-MM-dd form.
		/// </summary>
		public SDModel(string i_title) { sdInputValues = new List<SDInputValue> (); sdTargetValues = new List<SDTargetValue> (); sdInputColorWheel = new SDColorWheel (); sdTargetColorWheel = new SDColorWheel();
		  uiVendorName = SDSettings.uiPlatformName; uiModelVersion = SDSettings.uiProductVersion; sdPrecision = "auto"; sdCurrencyUnit = "€"; uiTitle = i_title; uiLanguage="en"; uiModelDescription = ""; T = 0; T_Max = 48; T_unit = SDTimeUnit.months; T_DayOne = DateTime.Now; uuid = Guid.NewGuid().ToString(); uiDateCreated = DateTime.Now.ToString("yyyy-MM-dd"); uiDateModified = DateTime.Now.ToString("yyyy-MM-dd"); isModified = false;
		}
		public void init(string i_title, string i_language, DateTime t_zero, int t_max, SDTimeUnit t_unit) { 
			sdInputValues.Clear(); sdTargetValues.Clear();
			uiVendorName = SDSettings.uiPlatformName; uiModelVersion = SDSettings.uiProductVersion; 
			sdPrecision = "auto";
			sdCurrencyUnit = "€"; 
			// A T_Max of zero or below is raised to 1, so the axis always has at least two
			// periods. The uuid, the dates and the color wheels keep their values.
			uiTitle = i_title; uiLanguage = i_language; uiModelDescription = ""; T = 0; T_Max = t_max<=0 ? 1 : t_max; T_unit = t_unit; T_DayOne = t_zero; 
			isModified = false;
		}
		public override string ToString() { return uiTitle; }
		/// <summary>
		/// Steps from period t to the next one, wrapping past T_Max to 0. With T_Max 48, 47 steps
		/// to 48 and 48 steps to 0.
		/// </summary>
		public void stepTime(int t) { T = (t < T_Max) ? t + 1 : 0; }

		/// <summary>
		/// Linear search returning the first value with that keyname, or null when none matches.
		/// </summary>
		public SDInputValue findSDInputValue(string i_keyname) {
            foreach (SDInputValue a_sdiv in sdInputValues)
				if (a_sdiv.keyname == i_keyname)
					return a_sdiv;
			return null;
		}
		public SDTargetValue findSDTargetValue(string t_keyname) {
            foreach (SDTargetValue a_sdtv in sdTargetValues)
				if (a_sdtv.keyname == t_keyname)
					return a_sdtv;
			return null;
		}
		/// <summary>
		/// Tests whether the list of sdV's kind holds any catalog value, not whether sdV is one; a
		/// value that is neither kind gives false.
		/// </summary>
		public bool hasAnyCatalogs(SDValue sdV) {
			if (sdV.isInputValue)
				foreach (SDInputValue a_sdiv in sdInputValues) {
					if (a_sdiv.isCatalogValue) return true;
				}
			else if (sdV.isTargetKind)
				foreach (SDTargetValue a_sdtv in sdTargetValues) {
					if (a_sdtv.isCatalogValue) return true;
				}
			return false;
		}

		/// <summary>
		/// Renumbers from 1 in list order and resizes the color wheel to the new count while
		/// keeping its mode.
		/// </summary>
		public void resortSDInputValueIndices() {
            for (int i=0; i<sdInputValues.Count; i++)
				sdInputValues[i].index = i+1;
			sdInputColorWheel.init(sdInputValues.Count, sdInputColorWheel.sdColorWheelMode);
		}
		public void resortSDTargetValueIndices() {
            for (int i=0; i<sdTargetValues.Count; i++)
				sdTargetValues[i].index = i+1;
			sdTargetColorWheel.init(sdTargetValues.Count, sdTargetColorWheel.sdColorWheelMode);
		}
			
		public void insertNewSDValue(SDValue new_sdv) {
			if (new_sdv.isInputValue)
				insertSDInputValue(new_sdv as SDInputValue);
			else if (new_sdv.isTargetKind)
				insertSDTargetValue(new_sdv as SDTargetValue);
		}
		public void insertSDInputValue(SDInputValue new_sdiv) {
			// The value's index must already be set between 1 and Count+1, because it picks the
			// insert position; renumbering follows, so later values shift up by one.
			sdInputValues.Insert(new_sdiv.index-1,new_sdiv);
			isModified = true;
			resortSDInputValueIndices();
			SDEngine.sdModel.ensureUniqueTitle(new_sdiv);
		}
		public void insertSDTargetValue(SDTargetValue new_sdtv) {
			sdTargetValues.Insert(new_sdtv.index-1,new_sdtv);
			isModified = true;
			resortSDTargetValueIndices();
			SDEngine.sdModel.ensureUniqueTitle(new_sdtv);
		}
		
		public void addNewSDValue(SDValue new_sdv) {
			if (new_sdv.isInputValue)
				addSDInputValue(new_sdv as SDInputValue);
			else if (new_sdv.isTargetKind)
				addSDTargetValue(new_sdv as SDTargetValue);
		}
		public void addSDInputValue(SDInputValue new_sdiv) {
			// Appending keeps the other indices valid, so no renumbering happens here, and the
			// color wheel is not resized either.
			new_sdiv.index = sdInputValues.Count+1;
            sdInputValues.Add(new_sdiv);
			SDEngine.sdModel.ensureUniqueTitle(new_sdiv);
			isModified = true;
		}
		public void addSDTargetValue(SDTargetValue new_sdtv) {
			new_sdtv.index = sdTargetValues.Count+1;
			sdTargetValues.Add(new_sdtv);
			SDEngine.sdModel.ensureUniqueTitle(new_sdtv);
			isModified = true;
		}
		public void switchSDInputValuePositions(SDInputValue sdv1, SDInputValue sdv2)
		{
			// Both values must be in the list. After the first remove and insert, position index2
			// still holds sdv2, so the second pair puts sdv1 there: A,B,C with A and C swapped
			// becomes C,B,C and then C,B,A. The index fields are swapped to match.
			int index1 = sdInputValues.IndexOf(sdv1);
			int index2 = sdInputValues.IndexOf(sdv2);
			sdInputValues.RemoveAt(index1);
			sdInputValues.Insert(index1,sdv2);
			sdInputValues.RemoveAt(index2);
			sdInputValues.Insert(index2,sdv1);
			int index = sdv1.index;
			sdv1.index = sdv2.index;
			sdv2.index = index; 
		}

		public void switchSDTargetValuePositions(SDTargetValue sdv1, SDTargetValue sdv2)
		{
			int index1 = sdTargetValues.IndexOf(sdv1);
			int index2 = sdTargetValues.IndexOf(sdv2);
			sdTargetValues.RemoveAt(index1);
			sdTargetValues.Insert(index1,sdv2);
			sdTargetValues.RemoveAt(index2);
			sdTargetValues.Insert(index2,sdv1);
			int index = sdv1.index;
			sdv1.index = sdv2.index;
			sdv2.index = index; 
		}
		public bool replaceSDTargetValue(SDTargetValue orig_sdv, SDTargetValue new_sdv) {
			// The match is by the original's keyname. The new value takes its position, gets a
			// unique title, and the formulas referencing the old keyname are rewritten to the new
			// title; returns false with nothing changed when no match exists.
			int found_index = sdTargetValues.FindIndex(sdv => sdv.keyname == orig_sdv.keyname);
			if (found_index >= 0) {
				sdTargetValues.RemoveAt(found_index);
				sdTargetValues.Insert(found_index,new_sdv);
                string new_title = SDEngine.sdModel.ensureUniqueTitle(new_sdv); // ensures uniqueTitle and keyname and rewrites title and keyname in math functions
                new_sdv.applyNewTitleAndKeynameToMathFunctions(new_title, orig_sdv.keyname);
                isModified = true;
			}
			return found_index >= 0;
		}

		public string ensureUniqueTitle(SDValue new_sdv)
		{
			// The keyname is saved before any retitling so formulas can be rewritten from it
			// afterwards.
			string orig_keyname = new_sdv.keyname;
			if (new_sdv.isNewInputValue)
				new_sdv.uiTitle = SDEngine.sdModel.NewInputValueStr+" x";
			if (new_sdv.isNewTargetValue)
				new_sdv.uiTitle = SDEngine.sdModel.NewTargetValueStr+" x";
			if (new_sdv.isInputValue) {
				// Values are told apart by index, so the caller must set new_sdv.index first, as
				// insert and add do. The loop runs until the changed title yields a keyname no
				// other value of the list has: "Cost" goes to "Cost x", "Cost xx", "Cost xxx",
				// then "Cost xxx x".
				while (sdInputValues.FindIndex(sdv => sdv.keyname == new_sdv.keyname && sdv.index != new_sdv.index) >= 0)
					new_sdv.uiTitle += new_sdv.uiTitle.EndsWith("xxx")? " x" : new_sdv.uiTitle.EndsWith("x")? "x" : " x";
			} else if (new_sdv.isTargetKind) {
				while (sdTargetValues.FindIndex(sdv => sdv.keyname == new_sdv.keyname && sdv.index != new_sdv.index) >= 0)
					new_sdv.uiTitle += new_sdv.uiTitle.EndsWith("xxx")? " x" : new_sdv.uiTitle.EndsWith("x")? "x" : " x";
			}
            // write new keyname everywhere, unless the old keyname is another value's (a clash)
            if (new_sdv.keyname != orig_keyname && !sdInputAndTargetValues.Exists(sdv => sdv != new_sdv && sdv.keyname == orig_keyname))
            {
                new_sdv.applyNewTitleAndKeynameToMathFunctions(new_sdv.uiTitle, orig_keyname);
                isModified = true;
            }
			return new_sdv.uiTitle;
		}

		/// <summary>
		/// Compares by reference against the list of the value's own kind and fails on an equal
		/// title or keyname. On a clash it records an error and marks the title with " #" (or one
		/// more "#"); a title already ending in "#" is itself reported as a duplicate, so a marked
		/// value keeps failing until it is renamed.
		/// </summary>
		public bool checkTitleAndKeynameUnique(SDValue new_sdv) {
            // clear previous error message if duplicate
            if (new_sdv.errorMsg.StartsWith("ERROR:  duplicate")) new_sdv.errorMsg = "";
			// check uiTitle and keyname must both be unique
            if (new_sdv.isInputValue) {
                foreach (SDValue a_sdv in sdInputValues) {
                    if (!object.ReferenceEquals(new_sdv, a_sdv))
                        if ((new_sdv.uiTitle == a_sdv.uiTitle) || (new_sdv.keyname == a_sdv.keyname)) {
                            new_sdv.errorMsg = "ERROR:  duplicate "+new_sdv.sdValueType+" '"+new_sdv.uiTitle+"': a unique Name is required for each "+new_sdv.sdValueType+".";
							new_sdv.uiTitle = new_sdv.uiTitle.EndsWith("#") ? new_sdv.uiTitle+"#" : new_sdv.uiTitle+" #";
                            return false;
                        }
                    if (new_sdv.uiTitle.EndsWith("#")) {
                        new_sdv.errorMsg = "ERROR:  duplicate " + new_sdv.sdValueType + " '" + new_sdv.uiTitle + "': a unique Name is required for each " + new_sdv.sdValueType + ".";
                        return false;
                    }
                }
            } else if (new_sdv.isTargetKind) {
                foreach (SDValue a_sdv in sdTargetValues) {
                    if (!object.ReferenceEquals(new_sdv, a_sdv))
                        if ((new_sdv.uiTitle == a_sdv.uiTitle) || (new_sdv.keyname == a_sdv.keyname)) {
                            new_sdv.errorMsg = "ERROR:  duplicate "+new_sdv.sdValueType+" '"+new_sdv.uiTitle+"': a unique Name is required for each "+new_sdv.sdValueType+".";
							new_sdv.uiTitle = new_sdv.uiTitle.EndsWith("#") ? new_sdv.uiTitle+"#" : new_sdv.uiTitle+" #";
                            return false;
                        }
                    if (new_sdv.uiTitle.EndsWith("#")) {
                        new_sdv.errorMsg = "ERROR:  duplicate " + new_sdv.sdValueType + " '" + new_sdv.uiTitle + "': a unique Name is required for each " + new_sdv.sdValueType + ".";
                        return false;
                    }
                }
            }             
			return true;
        }

		/// <summary>
		/// Stock values live in the target list, so both target branches remove from it and
		/// renumber it. Links are rebuilt afterwards so no value keeps a link to the removed one.
		/// </summary>
		public void removeSDValue(SDValue sdv) {
			if (sdv.isInputValue) {
				sdInputValues.Remove(sdv as SDInputValue);
				resortSDInputValueIndices();
			} else if (sdv.isTargetValue) {
				sdTargetValues.Remove(sdv as SDTargetValue);
				resortSDTargetValueIndices();
			} else if (sdv.isStockValue) {
				sdTargetValues.Remove(sdv as SDStockValue);
				resortSDTargetValueIndices();
			}
			rebuildSDIncomingOutgoingTargets();
			isModified = true;
		}
		
        /// <summary>
        /// Every occurrence of the old symbol inside each unit string is replaced, so with "€" set,
        /// "€/month" becomes "$/month". Returns true only when the symbol actually changed.
        /// </summary>
        public bool setCurrencyUnit(string new_unit) {
			bool did_set = false;
			if (new_unit != sdCurrencyUnit) {
				// An empty old symbol has nothing to replace.
				if (!String.IsNullOrEmpty(sdCurrencyUnit)) {
					foreach (SDInputValue a_sdiv in sdInputValues)
						a_sdiv.unit = a_sdiv.unit.Replace(sdCurrencyUnit, new_unit);
					foreach (SDTargetValue a_sdtv in sdTargetValues)
						a_sdtv.unit = a_sdtv.unit.Replace(sdCurrencyUnit, new_unit);
				}
				sdCurrencyUnit = new_unit;
                isModified = true;
				did_set = true;
			}
			return did_set;
		}
	}
}
