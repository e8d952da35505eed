using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using ZenreDor.Data;
using ZenreDor.Data.DbHelper;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ZenreDor.Building
{
	// Methods for manipulating RecNumbers
	public class RecNumberGenerator
	{
		// Public Constants
		public const string COLUMNNAME_ΚΩΔΙΚΟΣ = "RecNumber";
		public const string COLUMNNAME_ΠΕΡΙΓΡΑΦΗ = "Περιγραφή";
		public const string QUERYNAME_ΑΝΑΖΗΤΗΣΗ_ΤΕΛΕΥΤΑΙΟΥ_ΚΩΔΙΚΟΥ = "qryΒάσηΈργων_ΑναζήτησηΚωδικός";
		public const string QUERYNAME_ΑΝΑΖΗΤΗΣΗ_ΥΠΑΡΧΟΝ_ΚΩΔΙΚΟΥ = "qryΒάσηΈργων_ΑναζήτησηΥπάρχονΚωδικός";

		// Private Constants
		private const string PARAMNAME_ΟΝΟΜΑ_ΠΙΝΑΚΑ = "@ΌνομαΠίνακα";
		private const string PARAMNAME_ΟΝΟΜΑ_ΠΕΔΙΟΥ_ΚΩΔΙΚΟΣ = "@ΌνομαΠεδίουΚωδικός";
		private const string PARAMNAME_ΤΙΜΗ_ΠΕΔΙΟΥ_ΚΩΔΙΚΟΣ = "@ΤιμήΠεδίουΚωδικός";
		private const string PARAMNAME_ΟΝΟΜΑ_ΠΕΔΙΟΥ_ΚΛΕΙΔΙ = "@ΌνομαΠεδίουΚλειδί";
		private const string PARAMNAME_ΤΙΜΗ_ΠΕΔΙΟΥ_ΚΛΕΙΔΙ = "@ΤιμήΠεδίουΚλειδί";
		private const string PARAMNAME_ΦΙΛΤΡΟ = "@Φίλτρο";

		public string GetΤελευταίοςRecNumber(string tableName)
		{
			return GetΤελευταίοςRecNumber(tableName, COLUMNNAME_ΚΩΔΙΚΟΣ);
		}

		public string GetΤελευταίοςRecNumber(string tableName, string columnName)
		{
			return GetΤελευταίοςRecNumber(tableName, columnName, string.Empty);
		}

		public string GetΤελευταίοςRecNumber(string tableName, string columnName, string filter)
		{
			DataQueryInfo query = QueryTransfer.FindDataQuery(QUERYNAME_ΑΝΑΖΗΤΗΣΗ_ΤΕΛΕΥΤΑΙΟΥ_ΚΩΔΙΚΟΥ);
			if (query == null)
			{
				throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_ΑΝΑΖΗΤΗΣΗ_ΤΕΛΕΥΤΑΙΟΥ_ΚΩΔΙΚΟΥ));
			}
			DataQueryInfo.QueryItem queryItem = query.DefaultQueryItem;
			queryItem[PARAMNAME_ΟΝΟΜΑ_ΠΙΝΑΚΑ].Value = tableName;
			queryItem[PARAMNAME_ΟΝΟΜΑ_ΠΕΔΙΟΥ_ΚΩΔΙΚΟΣ].Value = columnName;
			queryItem[PARAMNAME_ΦΙΛΤΡΟ].Value = filter;
			return Conversions.ToString(DbLoadHelper.Execute(query, DbExecuteMode.ExecuteScalar));
		}

		public bool ExistsRecNumber(string tableName, string columnName, string recNumber, string keyColumnName, string keyValue, string filter)
		{
			DataQueryInfo query = QueryTransfer.FindDataQuery(QUERYNAME_ΑΝΑΖΗΤΗΣΗ_ΥΠΑΡΧΟΝ_ΚΩΔΙΚΟΥ);
			if (query == null)
			{
				throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_ΑΝΑΖΗΤΗΣΗ_ΥΠΑΡΧΟΝ_ΚΩΔΙΚΟΥ));
			}
			if (!keyValue.StartsWith("{"))
			{
				var builder = new StringBuilder();
				builder.Append("{");
				builder.Append(keyValue);
				builder.Append("}");
				keyValue = builder.ToString();
			}
			DataQueryInfo.QueryItem queryItem = query.DefaultQueryItem;
			queryItem[PARAMNAME_ΟΝΟΜΑ_ΠΙΝΑΚΑ].Value = tableName;
			queryItem[PARAMNAME_ΟΝΟΜΑ_ΠΕΔΙΟΥ_ΚΩΔΙΚΟΣ].Value = columnName;
			queryItem[PARAMNAME_ΤΙΜΗ_ΠΕΔΙΟΥ_ΚΩΔΙΚΟΣ].Value = recNumber;
			queryItem[PARAMNAME_ΟΝΟΜΑ_ΠΕΔΙΟΥ_ΚΛΕΙΔΙ].Value = keyColumnName;
			queryItem[PARAMNAME_ΤΙΜΗ_ΠΕΔΙΟΥ_ΚΛΕΙΔΙ].Value = keyValue;
			queryItem[PARAMNAME_ΦΙΛΤΡΟ].Value = filter;
			return Conversions.ToBoolean(DbLoadHelper.Execute(query, DbExecuteMode.ExecuteScalar));
		}

		public string GetNewRecNumber(string tableName, string columnName, string maskPrefix, string maskNumeric, string filter)
		{
			return GetNewRecNumber(tableName, columnName, maskPrefix, maskNumeric, null, filter);
		}

		public string GetNewRecNumber(string tableName, string maskPrefix, string maskNumeric, DataTable table, string filter)
		{
			return GetNewRecNumber(tableName, string.Empty, maskPrefix, maskNumeric, table, filter);
		}

		public string GetNewRecNumber(string tableName, string columnName, string maskPrefix, string maskNumeric, DataTable table)
		{
			return GetNewRecNumber(tableName, columnName, maskPrefix, maskNumeric, table, string.Empty);
		}

		public string GetNewRecNumber(string tableName, string maskPrefix, string maskNumeric)
		{
			return GetNewRecNumber(tableName, string.Empty, maskPrefix, maskNumeric, null, string.Empty);
		}

		public string GetNewRecNumber(string tableName, string maskPrefix, string maskNumeric, IList exceptionValues)
		{
			return GetNewRecNumber(tableName, string.Empty, maskPrefix, maskNumeric, null, string.Empty, exceptionValues);
		}

		public string GetNewRecNumber(string tableName, string columnName, string maskPrefix, string maskNumeric)
		{
			return GetNewRecNumber(tableName, columnName, maskPrefix, maskNumeric, null, string.Empty);
		}

		public string GetNewRecNumber(string tableName, string columnName, string maskPrefix, string maskNumeric, IList exceptionValues)
		{
			return GetNewRecNumber(tableName, columnName, maskPrefix, maskNumeric, null, string.Empty, exceptionValues);
		}

		public string GetNewRecNumber(string tableName, string maskPrefix, string maskNumeric, DataTable table)
		{
			return GetNewRecNumber(tableName, string.Empty, maskPrefix, maskNumeric, table, string.Empty);
		}

		public string GetNewRecNumber(string tableName, string columnName, string maskPrefix, string maskNumeric, DataTable table, string filter)
		{
			return GetNewRecNumber(tableName, columnName, maskPrefix, maskNumeric, table, filter, null);
		}

		public string GetNewRecNumber(string tableName, string columnName, string maskPrefix, string maskNumeric, DataTable table, string filter, IList exceptionValues)
		{
			if (Operators.CompareString(columnName, string.Empty, false) == 0)
			{
				columnName = COLUMNNAME_ΚΩΔΙΚΟΣ;
			}
			if (exceptionValues == null)
			{
				exceptionValues = new ArrayList();
			}
			string candidate, number;
			var filterBuilder = new StringBuilder();
			if (Operators.CompareString(filter, string.Empty, false) != 0)
			{
				filterBuilder.Append(filter);
				if (Operators.CompareString(maskPrefix, string.Empty, false) != 0)
				{
					filterBuilder.Append(" And ");
				}
			}
			if (Operators.CompareString(maskPrefix, string.Empty, false) != 0)
			{
				filterBuilder.AppendFormat("({0} like dbo.TRIM('{1}', '') + '%' Or dbo.TRIM('{1}', '') = '')", columnName, maskPrefix.Replace("'", "''"));
			}
			filter = filterBuilder.ToString();
			number = GetΤελευταίοςRecNumber(tableName, columnName, filter);
			number = Microsoft.VisualBasic.Strings.Replace(number, maskPrefix, string.Empty, 1, -1, CompareMethod.Binary);
			if (!Versioned.IsNumeric(number))
			{
				candidate = number;
				while (Operators.CompareString(candidate, string.Empty, false) != 0 && !Versioned.IsNumeric(candidate))
				{
					candidate = candidate.Remove(0, 1);
					if (Operators.CompareString(candidate, string.Empty, false) != 0)
					{
						if (candidate.StartsWith("-"))
						{
							candidate = candidate.Remove(0, 1);
						}
						if (candidate.StartsWith("+"))
						{
							candidate = candidate.Remove(0, 1);
						}
						if (candidate.StartsWith("."))
						{
							candidate = candidate.Remove(0, 1);
						}
						if (candidate.StartsWith(","))
						{
							candidate = candidate.Remove(0, 1);
						}
					}
				}
				if (Operators.CompareString(candidate, string.Empty, false) != 0)
				{
					number = candidate;
				}
			}
			if (!Versioned.IsNumeric(number))
			{
				number = 0.ToString();
			}
			do
			{
				number = checked(Conversions.ToInteger(number) + 1).ToString();
				candidate = string.Format("{0}{1}", maskPrefix, Strings.Format(Conversions.ToInteger(number), maskNumeric));
				if (table != null)
				{
					if (table.Select(string.Format("{0} = '{1}'", columnName, candidate.Replace("'", "''")), "", DataViewRowState.CurrentRows).Length > 0)
					{
						continue;
					}
				}
				if (!Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμές(tableName, columnName, candidate, filter))
				{
					if (!exceptionValues.Contains(candidate))
					{
						break;
					}
				}
			} while (true);
			number = string.Format("{0}{1}", maskPrefix, Strings.Format(Conversions.ToInteger(number), maskNumeric));
			return number;
		}

		public void SetRecNumberName(string tableName, DataRow row, string recNumberColumnName, string recNumberMaskPrefix, string recNumberMaskNumeric, string nameColumnName, string nameMaskPrefix, string nameMaskNumeric, DataTable table, string filter)
		{
			if (Operators.CompareString(recNumberColumnName, string.Empty, false) == 0)
			{
				recNumberColumnName = COLUMNNAME_ΚΩΔΙΚΟΣ;
			}
			if (Operators.CompareString(nameColumnName, string.Empty, false) == 0)
			{
				nameColumnName = COLUMNNAME_ΠΕΡΙΓΡΑΦΗ;
			}
			string candidate, name;
			int nameCounter = 0;
			string recNumber;
			int recNumberCounter = 0;
			var filterBuilder = new StringBuilder();
			if (Operators.CompareString(filter, string.Empty, false) != 0)
			{
				filterBuilder.Append(filter);
				if (Operators.CompareString(recNumberMaskPrefix, string.Empty, false) != 0)
				{
					filterBuilder.Append(" And ");
				}
			}
			if (Operators.CompareString(recNumberMaskPrefix, string.Empty, false) != 0)
			{
				filterBuilder.AppendFormat("({0} like dbo.TRIM('{1}', '') + '%' Or dbo.TRIM('{1}', '') = '')", recNumberColumnName, recNumberMaskPrefix.Replace("'", "''"));
			}
			filter = filterBuilder.ToString();
			recNumber = GetΤελευταίοςRecNumber(tableName, recNumberColumnName, filter);
			recNumber = Microsoft.VisualBasic.Strings.Replace(recNumber, recNumberMaskPrefix, string.Empty, 1, -1, CompareMethod.Binary);
			if (!Versioned.IsNumeric(recNumber))
			{
				candidate = recNumber;
				while (Operators.CompareString(candidate, string.Empty, false) != 0 && !Versioned.IsNumeric(candidate))
				{
					candidate = candidate.Remove(0, 1);
					if (Operators.CompareString(candidate, string.Empty, false) != 0)
					{
						if (candidate.StartsWith("-"))
						{
							candidate = candidate.Remove(0, 1);
						}
						if (candidate.StartsWith("+"))
						{
							candidate = candidate.Remove(0, 1);
						}
						if (candidate.StartsWith("."))
						{
							candidate = candidate.Remove(0, 1);
						}
						if (candidate.StartsWith(","))
						{
							candidate = candidate.Remove(0, 1);
						}
					}
				}
				if (Operators.CompareString(candidate, string.Empty, false) != 0 && Versioned.IsNumeric(candidate))
				{
					recNumberCounter = Conversions.ToInteger(candidate);
					nameCounter = Conversions.ToInteger(candidate);
				}
				else
				{
					recNumberCounter = 0;
					nameCounter = 0;
				}
			}
			else
			{
				recNumberCounter = Conversions.ToInteger(recNumber);
				nameCounter = Conversions.ToInteger(recNumber);
			}
			string nameCandidate;
			bool recNumberTaken;
			bool nameTaken;
			do
			{
				recNumberCounter = checked(recNumberCounter + 1);
				nameCounter = checked(nameCounter + 1);
				candidate = string.Format("{0}{1}", recNumberMaskPrefix, Strings.Format(recNumberCounter, recNumberMaskNumeric));
				nameCandidate = string.Format("{0}{1}", nameMaskPrefix, Strings.Format(nameCounter, nameMaskNumeric));
				if (table == null || table.Select(string.Format("{0} = '{1}'", recNumberColumnName, candidate.Replace("'", "''"))).Length <= 0)
					recNumberTaken = false;
				else
					recNumberTaken = true;
				recNumberTaken = recNumberTaken | Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμές(tableName, recNumberColumnName, candidate);
				if (table == null || table.Select(string.Format("{0} = '{1}'", nameColumnName, nameCandidate.Replace("'", "''"))).Length <= 0)
					nameTaken = false;
				else
					nameTaken = true;
			} while (recNumberTaken | nameTaken | Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμές(tableName, nameColumnName, nameCandidate));
			recNumber = string.Format("{0}{1}", recNumberMaskPrefix, Strings.Format(recNumberCounter, recNumberMaskNumeric));
			name = string.Format("{0}{1}", nameMaskPrefix, Strings.Format(nameCounter, nameMaskNumeric));
			if (row != null)
			{
				row[recNumberColumnName] = recNumber;
				row[nameColumnName] = name;
			}
		}

		public bool ExistsRecNumber(string tableName, string recNumber)
		{
			return ExistsRecNumber(tableName, COLUMNNAME_ΚΩΔΙΚΟΣ, recNumber);
		}

		public bool ExistsRecNumber(string tableName, string columnName, string recNumber)
		{
			return Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμές(tableName, columnName, recNumber);
		}

		public bool ExistsRecNumber(string tableName, DataTable table, string recNumber, string keyColumnName, object keyValue)
		{
			return ExistsRecNumber(tableName, COLUMNNAME_ΚΩΔΙΚΟΣ, table, recNumber, keyColumnName, keyValue, string.Empty);
		}

		public bool ExistsRecNumber(string tableName, string columnName, DataTable table, string recNumber, string keyColumnName, object keyValue)
		{
			return ExistsRecNumber(tableName, columnName, table, recNumber, keyColumnName, keyValue, string.Empty);
		}

		public bool ExistsRecNumber(string tableName, string columnName, DataTable table, string recNumber, string keyColumnName, object keyValue, string φιλτρο)
		{
			bool foundInTable = false;
			if (table != null)
			{
				if (table.Select(string.Format("{0} = '{1}' And Not {2} = '{3}'", columnName, recNumber.Replace("'", "''"), keyColumnName, keyValue)).Length > 0)
				{
					foundInTable = true;
				}
			}
			if (foundInTable | ExistsRecNumber(tableName, columnName, recNumber, keyColumnName, keyValue.ToString(), φιλτρο))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
