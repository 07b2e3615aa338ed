using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Collections;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	public abstract class MultiVariableIterator : IteratorAction
	{
		/// <summary>
		/// Each inner list is one variable's column of values, in the same order as the declared
		/// variables; row g of the table is item g of every column.
		/// </summary>
		internal List<List<object>> columns = new List<List<object>>();

		public MultiVariableIterator()
		{
			this.AddPresetVariableDecl("hymloopindex", true);
		}

		internal override string GetCategory()
		{
			return "com.cyleto.files.iteration/shared/datablock";
		}

		/// <summary>
		/// the values of the variables declared by this iterator,
		/// one list of values for each variable
		/// </summary>
		[Setting]
		public List<List<object>> Values { get { return columns; } }

		/// <summary>
		/// returns the number of values for the variable
		/// with the most values
		/// </summary>
		internal int GetMaxValueCount()
		{
			// Starts at -1 so that no columns at all reads differently from columns that exist but
			// are empty (0).
			int max = -1;

			foreach (var column in columns)
			{
				if (column.Count > max)
				{
					max = column.Count;
				}
			}

			return max;
		}

		/// <summary>
		/// loads a datablock from file
		/// </summary>
		public void LoadValuesFromFile(string filepath, bool firstLineIsVariableNames, string delimitor)
		{
			using (FileStream fs = File.Open(filepath, FileMode.Open, FileAccess.Read))
			{
				LoadValuesFromFile(fs, firstLineIsVariableNames, delimitor);
			}
		}

		/// <summary>
		/// returns the corresponding variable value for the
		/// position passed.  Null is returned if there isn't one.
		/// </summary>
		/// <param name="varIndex">the index of the value within the variable</param>
		/// <param name="currVar">the index of the variable in the datablock</param>
		internal object GetValueAt(int varIndex, int currVar)
		{
			if (currVar < columns.Count)
			{
				if (varIndex < columns[currVar].Count)
				{
					return columns[currVar][varIndex];
				}
			}

			return null;
		}

		internal void CopyValuesFrom(MultiVariableIterator source)
		{
			this.columns.Clear();

			foreach (var column in source.columns)
			{
				List<object> columnCopy = new List<object>();
				// Copies only the list, not the value objects, though the new column list is no
				// longer shared with the source.
				columnCopy.AddRange(column);

				//now nothing's refrencing the original values
				this.columns.Add(columnCopy);
			}
		}

		/// <summary>
		/// writes out the data for the datablock
		/// </summary>
		internal void SaveValuesToXml(XmlNode node)
		{
			var dataBlockNode = CommonHelpers.SelectOrCreateChild(node, Action.ACTION_ITERATOR_BLOCK);

			foreach (var column in columns)
			{
				var dataBlockRowNode = CommonHelpers.SelectOrCreateChild(dataBlockNode, ACTION_ITERATOR_BLOCK_ROW);

				// Values are cast to string here; loaded values are strings, so this holds for
				// data from a file or XML.
				foreach (string value in column)
				{
					var dataBlockValueNode = CommonHelpers.SelectOrCreateChild(dataBlockRowNode, ACTION_ITERATOR_BLOCK_VALUE);

					CommonHelpers.SetAttribute(dataBlockValueNode, value, ACTION_ITERATOR_BLOCK_VALUE_NODE_ATTR);
				}
			}
		}

		/// <summary>
		/// reads in the datablock
		/// </summary>
		internal void LoadValuesFromXml(XmlNode node)
		{
			columns.Clear();

			foreach (XmlNode rowNode in node.SelectNodes(Action.ACTION_ITERATOR_BLOCK + "/" + ACTION_ITERATOR_BLOCK_ROW))
			{
				IEnumerator enm = rowNode.SelectNodes(Action.ACTION_ITERATOR_BLOCK_VALUE).GetEnumerator();
				List<object> lst = new List<object>();

				//read new data
				while (enm.MoveNext())
				{
					XmlNode valnode = (XmlNode)enm.Current;
					lst.Add(CommonHelpers.GetAttribute(valnode, "", ACTION_ITERATOR_BLOCK_VALUE_NODE_ATTR));
				}

				//add
				columns.Add(lst);
			}
		}

		/// <summary>
		/// loads a list of variables for the iterator from a stream suchs
		/// as a memory stream or a file stream
		/// </summary>
		public void LoadValuesFromFile(Stream st, bool firstLineIsVariableNames, string delimitor)
		{
			int largestcol = -1;

			//remove any previous values
			columns.Clear();

			// Disposing the reader also closes the passed stream, so callers cannot reuse it after
			// this returns.
			using (StreamReader sr = new StreamReader(st))
			{
				//first line?
				GetVariables().Reset();

				if (firstLineIsVariableNames)
				{
					string firstline = sr.ReadLine();

					if (!CommonHelpers.IsNullOrEmpty(firstline))
					{
						//get all of the words
						var varnames = firstline.Split(new[] { delimitor }, StringSplitOptions.None);
						foreach (var variableName in varnames)
						{
							GetVariables().Add(new ActionSettingProvider(variableName, null));
						}

						//count 
						largestcol = GetVariables().GetCount();
					}
				}

				//add all of the lines seperated by "Delimitor"
				List<object>[] foundwithvars = null;

				string line;

				while (null != (line = sr.ReadLine()))
				{
					var nl = line.Split(new[] { delimitor }, StringSplitOptions.None);

					//new column?
					if (largestcol == -1)
					{
						// Without a header, the first data row sets the column count; later rows
						// with more fields have the extra fields dropped.
						largestcol = nl.Length;
					}

					//make enough columns for the first row only
					if (foundwithvars == null)
					{
						// Columns are allocated once, sized from the header or from the first row,
						// e.g. header "a,b,c" gives three columns even if rows hold two fields.
						foundwithvars = new List<object>[largestcol];

						for (int i = 0; i < foundwithvars.Length; i++)
						{
							foundwithvars[i] = new List<object>();

							//don't generate names if we already have enough names
							if (firstLineIsVariableNames && i < GetVariables().GetCount()) { continue; }

							//create a default name for the var
							GetVariables().Add(new ActionSettingProvider("a" + i.ToString(), null));
						}
					}


					for (int g = 0; g < foundwithvars.Length; g++)
					{
						// Short rows are padded with null so every column keeps the same length
						// and row indexes stay aligned.
						foundwithvars[g].Add(g < nl.Length ? nl[g] : null);
					}
				}

				if (foundwithvars != null)
				{
					columns.AddRange(foundwithvars);
				}
			}
		}

		/// <summary>
		/// Runs one iteration per row of the longest column and assigns each declared variable the
		/// value at that row, or null where its column is shorter or missing, before resolving it.
		/// </summary>
		internal bool ExecuteIterations()
		{
			// An empty table gives -1 here, so the loop below never runs but cleanup still
			// happens.
			m_iterationCount = GetMaxValueCount();

			try
			{
				//for the largest variable count
				for (int g = 0; g < m_iterationCount; g++)
				{
					int columnIndex = 0;

					foreach (VariableSetting variable in GetVariables().GetVariables())
					{
						//we want the delimited block variable's value unless there's
						//nothing there
						object value = null;

						// More declared variables than columns leaves the extra variables null on
						// every iteration.
						if (columnIndex < columns.Count)
						{
							//true only if the global index (g) is valid for the current datablock line
							if (g < columns[columnIndex].Count)
							{
								value = columns[columnIndex][g];   //datablock value
							}
						}

						value = RunningBuild.ResolveReference(value);
						variable.WriteValue(this, value, null);

						columnIndex++;
					}

					//continue for next block
					ExecuteChildren(false);
				}
			}
			finally
			{
				// Runs even when a value write or an iteration throws, so iterator state is always
				// released.
				EndIteration();
			}

			return true;
		}
	}
}
