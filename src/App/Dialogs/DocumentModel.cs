using System;


namespace App.Dialogs {
	class DocumentModel {

		/// <summary>
		/// Plain holder for a document's name, header, size metrics and page list; every member may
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
		/// One page entry; Index is set by the caller and is not tied to the entry's position in a
		/// PageRecordList.
		/// </summary>
		internal class PageRecord {
			private int index;
			private string name;
			private long size;
			private string title;
			private string type;
			private string location;

			internal int Index {
				get { return index; }
				set { index = value; }
			}

			internal string Name {
				get { return name; }
				set { name = value; }
			}

			internal long Size {
				get { return size; }
				set { size = value; }
			}

			internal string Title {
				get { return title; }
				set { title = value; }
			}

			internal string Type {
				get { return type; }
				set { type = value; }
			}

			internal string Location {
				get { return location; }
				set { location = value; }
			}
		}

		/// <summary>
		/// Built on CollectionBase, so entries are kept in insertion order, duplicates are allowed,
		/// and the indexer throws ArgumentOutOfRangeException outside 0 to Count - 1.
		/// </summary>
		internal class PageRecordList : System.Collections.CollectionBase {
			internal void AddPage (PageRecord page)
			{
				List.Add (page);
			}

			internal PageRecord this[int index] {
				// Cast fails with InvalidCastException if the inner list holds a non-PageRecord,
				// for example one added through IList.
				get { return (PageRecord) List[index]; }
				set { List[index] = value; }
			}
		}

		/// <summary>
		/// Document properties; Major and Minor are kept as separate integers.
		/// </summary>
		internal class HeaderInfo {
			private string subject;
			private string author;
			private string keywords;
			private string creator;
			private string producer;
			private string title;
			private int minor;
			private int major;

			internal int Major {
				get { return major; }
				set { major = value; }
			}

			internal int Minor {
				get { return minor; }
				set { minor = value; }
			}

			internal string Title {
				get { return title; }
				set { title = value; }
			}

			internal string Subject {
				get { return subject; }
				set { subject = value; }
			}

			internal string Author {
				get { return author; }
				set { author = value; }
			}

			internal string Keywords {
				get { return keywords; }
				set { keywords = value; }
			}

			internal string Creator {
				get { return creator; }
				set { creator = value; }
			}

			internal string Producer {
				get { return producer; }
				set { producer = value; }
			}
		}

		/// <summary>
		/// Width and Height are floats, while the four edges are whole integers.
		/// </summary>
		internal class MetricsInfo {
			private string name;
			private float width;
			private float height;
			private int left;
			private int top;
			private int right;
			private int bottom;
			private long size;

			internal string Name {
				get { return name; }
				set { name = value; }
			}

			internal float Width {
				get { return width; }
				set { width = value; }
			}

			internal float Height {
				get { return height; }
				set { height = value; }
			}

			internal int Left {
				get { return left; }
				set { left = value; }
			}

			internal int Top {
				get { return top; }
				set { top = value; }
			}

			internal int Right {
				get { return right; }
				set { right = value; }
			}

			internal int Bottom {
				get { return bottom; }
				set { bottom = value; }
			}

			internal long Size {
				get { return size; }
				set { size = value; }
			}
		}
	}
}
