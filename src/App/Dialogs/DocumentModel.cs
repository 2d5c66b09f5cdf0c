/*
 * Plain data classes nested in DocumentModel describe one document: a Document holds a name, a
 * HeaderInfo, a MetricsInfo and a PageRecordList of PageRecord entries. None of them validates or
 * converts values; dates stay strings and amounts stay whole numbers, so parsing and formatting
 * fall to callers.
 */
using System;


namespace App.Dialogs {
	/// <summary>
	/// Serves only as an enclosing scope for the nested classes; it has no members of its own.
	/// </summary>
	class DocumentModel {

		/// <summary>
		/// Plain holder for a document's name, header, metrics and page list; every member may
		/// stay null until set.
		/// </summary>
		internal class Document {
			private PageRecordList pages;
			private HeaderInfo header;
			private MetricsInfo metrics;
			private string name;

			internal PageRecordList Pages {
				get { return pages; }
				set { pages = value; }
			}

			internal HeaderInfo Header {
				get { return header; }
				set { header = value; }
			}

			internal MetricsInfo Metrics {
				get { return metrics; }
				set { metrics = value; }
			}

			internal string Name {
				get { return name; }
				set { name = value; }
			}
		}

		/// <summary>
		/// One page entry, with start and end dates as unparsed strings and a whole-number Amount.
		/// Index is stored as given; nothing ties it to the record's position in a PageRecordList.
		/// </summary>
		internal class PageRecord {
			private int index;
			private string startDate;
			private long amount;
			private string endDate;
			private string description;
			private string location;

			internal int Index {
				get { return index; }
				set { index = value; }
			}

			internal string StartDate {
				get { return startDate; }
				set { startDate = value; }
			}

			internal long Amount {
				get { return amount; }
				set { amount = value; }
			}

			internal string EndDate {
				get { return endDate; }
				set { endDate = value; }
			}

			internal string Description {
				get { return description; }
				set { description = value; }
			}

			internal string Location {
				get { return location; }
				set { location = value; }
			}
		}

		/// <summary>
		/// Typed wrapper over CollectionBase's untyped inner List: AddPage and the indexer take and
		/// return PageRecord, but items added through the base IList view are not type-checked, so
		/// a foreign item makes the indexer's cast throw InvalidCastException.
		/// </summary>
		internal class PageRecordList : System.Collections.CollectionBase {
			internal void AddPage (PageRecord page)
			{
				// Appends at the end, so pages keep insertion order; the same instance may be
				// added more than once.
				List.Add (page);
			}

			internal PageRecord this[int index] {
				// Index must lie between 0 and Count - 1, or the underlying list throws
				// ArgumentOutOfRangeException.
				get { return (PageRecord) List[index]; }
				set { List[index] = value; }
			}
		}

		/// <summary>
		/// Claim header; Salutation and Category are kept as separate integers.
		/// </summary>
		internal class HeaderInfo {
			private string infix;
			private string initials;
			private string birthDate;
			private string startDate;
			private string remarks;
			private string lastName;
			private int category;
			private int salutation;

			internal int Salutation {
				get { return salutation; }
				set { salutation = value; }
			}

			internal int Category {
				get { return category; }
				set { category = value; }
			}

			internal string LastName {
				get { return lastName; }
				set { lastName = value; }
			}

			internal string Infix {
				get { return infix; }
				set { infix = value; }
			}

			internal string Initials {
				get { return initials; }
				set { initials = value; }
			}

			internal string BirthDate {
				get { return birthDate; }
				set { birthDate = value; }
			}

			internal string StartDate {
				get { return startDate; }
				set { startDate = value; }
			}

			internal string Remarks {
				get { return remarks; }
				set { remarks = value; }
			}
		}

		/// <summary>
		/// Percentage and Rate are floats, while Gender, Option, Table and Level are whole integers.
		/// </summary>
		internal class MetricsInfo {
			/// <summary>
			/// Held as text, like every other date in this model.
			/// </summary>
			private string calculationDate;
			private float percentage;
			private float rate;
			private int gender;
			private int option;
			private int table;
			private int level;
			/// <summary>
			/// Whole number, unlike the float Percentage and Rate.
			/// </summary>
			private long income;

			internal string CalculationDate {
				get { return calculationDate; }
				set { calculationDate = value; }
			}

			internal float Percentage {
				get { return percentage; }
				set { percentage = value; }
			}

			internal float Rate {
				get { return rate; }
				set { rate = value; }
			}

			internal int Gender {
				get { return gender; }
				set { gender = value; }
			}

			internal int Option {
				get { return option; }
				set { option = value; }
			}

			internal int Table {
				get { return table; }
				set { table = value; }
			}

			internal int Level {
				get { return level; }
				set { level = value; }
			}

			internal long Income {
				get { return income; }
				set { income = value; }
			}
		}
	}
}
