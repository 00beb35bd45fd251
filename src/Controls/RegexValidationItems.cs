/*
 * Wraps a list of regex validation entries for XML serialization, and starts the list empty rather
 * than null.
 */
using System;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QUARANIA.Controls
{
	[Serializable]
	public class RegexValidationItems
	{
		private List<RegexValidationItem> items;

		/// <summary>
		/// Each entry is written as its own repeated element, with no enclosing list element.
		/// </summary>
		[XmlElement("RegexValidationItem")]
		public List<RegexValidationItem> Items
		{
			get
			{
				return this.items;
			}
			set
			{
				this.items = value;
			}
		}
		public RegexValidationItems()
		{
			this.Items = new List<RegexValidationItem>();
		}
	}
}
