namespace ZenreDor.Building
{
    #region Uses

    using System;
    using System.Data;
    using ZenreDor.Data;
    using ZenreDor.Data.DbHelper;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    #endregion

    public sealed class Dbfunctions
    {
        #region Constant Declarations

        //querynames
        private const string QUERYNAME_ΑΝΑΖΗΤΗΣΗΤΙΜΕΣ = "qryΒάσηΈργων_ΑναζήτησηΤιμές";
        private const string QUERYNAME_ΑΝΑΖΗΤΗΣΗΤΙΜΕΣΚΛΕΙΔΙ = "qryΒάσηΈργων_ΑναζήτησηΤιμέςΚλειδί";
        private const string QUERYNAME_ΕΛΕΓΧΟΣΤΙΜΕΣ = "qryΒάσηΈργων_ΈλεγχοςΤιμές";
        private const string QUERYNAME_ΕΛΕΓΧΟΣΤΙΜΕΣΚΛΕΙΔΙ = "qryΒάσηΈργων_ΈλεγχοςΤιμέςΚλειδί";
        private const string QUERYNAME_CHECK_CONCURRENCY = "qryΒάσηΈργων_CheckConcurrency";
        
        //parameters
        private const string PARAM_ΟΝΟΜΑΠΗΓΗΣ = "@ΌνομαΠηγής";
        private const string PARAM_ΟΝΟΜΑΠΕΔΙΟΥ = "@ΌνομαΠεδίου";
        private const string PARAM_ΟΝΟΜΑΚΛΕΙΔΙ = "@ΌνομαΚλειδί";
        private const string PARAM_ΤΙΜΗΚΛΕΙΔΙΟΥ = "@ΤιμήΚλειδιού";
        private const string PARAM_ΣΥΝΑΡΤΗΣΗ = "@Συνάρτηση";
        private const string PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣ = "@ΚλειδίΈλεγχος";
        private const string PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣΤΙΜΕΣ = "@ΚλειδίΈλεγχοςΤιμές";
        private const string PARAM_ΕΛΕΓΧΟΣΠΛΗΝΚΛΕΙΔΙΟΥΠΙΝΑΚΑ = "@ΈλεγχοςΠλήνΚλειδιούΠίνακα";
        private const string PARAM_ΤΙΜΗΠΕΔΙΟΥ = "@ΤιμήΠεδίου";
        private const string PARAM_TABLE_NAME = "@TableName";
        private const string PARAM_KEY_COLUMN = "@KeyColumn";
        private const string PARAM_CONCURRENCY_COLUMN = "@ConcurrencyColumn";
        private const string PARAM_KEY_COLUMN_VALUE = "@KeyColumnValue";
        private const string PARAM_CONCURRENCY_COLUMN_VALUE = "@ConcurrencyColumnValue";
        private const string PARAM_ΦΙΛΤΡΟ = "@Φίλτρο";

        #endregion

        #region Public Methods

        //(object)
        public static object ΒάσηΈργωνΑναζήτησηΤιμές(string tableName, string όνομαΠεδίου, string συνάρτηση)
        {
            //ψηφιακή έκφραση
            DataQueryInfo πληροφορίες;

			//ερώτημα δεδομένων
            System.Data.DataSet σύνολοΈργα = null;

            //υλοποίηση
            πληροφορίες = QueryTransfer.FindDataQuery(QUERYNAME_ΑΝΑΖΗΤΗΣΗΤΙΜΕΣ);
            
            if (πληροφορίες != null)
            {
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΗΓΗΣ].Value = tableName;
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΕΔΙΟΥ].Value = όνομαΠεδίου;
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΚΛΕΙΔΙ].Value = DBNull.Value;
                πληροφορίες.DefaultQueryItem[PARAM_ΤΙΜΗΚΛΕΙΔΙΟΥ].Value = DBNull.Value;
                πληροφορίες.DefaultQueryItem[PARAM_ΣΥΝΑΡΤΗΣΗ].Value = συνάρτηση;
                πληροφορίες.DefaultQueryItem[PARAM_ΦΙΛΤΡΟ].Value = string.Empty;
                σύνολοΈργα = DbLoadHelper.Load(πληροφορίες, σύνολοΈργα);
            }
            if (σύνολοΈργα.Tables[0].Rows.Count > 0)
            {
                //υπάρχει η εγγραφή του Κλειδίου και επιστρέφεται η τιμή της δεδομένησ αντίστοιχης στήλης του
                return σύνολοΈργα.Tables[0].Rows[0][όνομαΠεδίου];
			}
			//δεν υπάρχει η εγγραφή ή η συνάρτηση επέστρεψε μηδέν γραμμές
			return null;
        }

        //(object) φίλτρο
        public static object ΒάσηΈργωνΑναζήτησηΤιμές(string tableName, string όνομαΠεδίου, string συνάρτηση, string φίλτρο)
        {
            //ψηφιακή έκφραση
            DataQueryInfo πληροφορίες;

			//ερώτημα δεδομένων
            System.Data.DataSet σύνολοΈργα = null;

            //υλοποίηση
            πληροφορίες = QueryTransfer.FindDataQuery(QUERYNAME_ΑΝΑΖΗΤΗΣΗΤΙΜΕΣ);
            
            if (πληροφορίες != null)
            {
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΗΓΗΣ].Value = tableName;
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΕΔΙΟΥ].Value = όνομαΠεδίου;
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΚΛΕΙΔΙ].Value = DBNull.Value;
                πληροφορίες.DefaultQueryItem[PARAM_ΤΙΜΗΚΛΕΙΔΙΟΥ].Value = DBNull.Value;
                πληροφορίες.DefaultQueryItem[PARAM_ΣΥΝΑΡΤΗΣΗ].Value = συνάρτηση;
                πληροφορίες.DefaultQueryItem[PARAM_ΦΙΛΤΡΟ].Value = φίλτρο;
                σύνολοΈργα = DbLoadHelper.Load(πληροφορίες, σύνολοΈργα);
            }
            if (σύνολοΈργα.Tables[0].Rows.Count > 0)
            {
                //υπάρχει η εγγραφή του Κλειδίου και επιστρέφεται η τιμή της δεδομένησ αντίστοιχης στήλης του
                return σύνολοΈργα.Tables[0].Rows[0][όνομαΠεδίου];
			}
			//δεν υπάρχει η εγγραφή ή η συνάρτηση επέστρεψε μηδέν γραμμές
			return null;
        }

        //(Integer)
        public static int ΒάσηΈργωνΑναζήτησηΤιμέςΚλειδί(string tableName, string όνομαΠεδίου, string κλειδίΈλεγχος, string κλειδίΈλεγχοςΤιμές, string συνάρτηση, bool έλεγχοςΠλήνΚλειδιούΠίνακα)
        {
            //ψηφιακή έκφραση
            DataQueryInfo πληροφορίες;

			//ερώτημα δεδομένων
            System.Data.DataSet σύνολοΈργα = null;

            //υλοποίηση
            πληροφορίες = QueryTransfer.FindDataQuery(QUERYNAME_ΑΝΑΖΗΤΗΣΗΤΙΜΕΣΚΛΕΙΔΙ);
            
            if (πληροφορίες != null)
            {
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΗΓΗΣ].Value = tableName;
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΕΔΙΟΥ].Value = όνομαΠεδίου;
                πληροφορίες.DefaultQueryItem[PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣ].Value = κλειδίΈλεγχος;
                πληροφορίες.DefaultQueryItem[PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣΤΙΜΕΣ].Value = κλειδίΈλεγχοςΤιμές;
                πληροφορίες.DefaultQueryItem[PARAM_ΣΥΝΑΡΤΗΣΗ].Value = συνάρτηση;
                πληροφορίες.DefaultQueryItem[PARAM_ΕΛΕΓΧΟΣΠΛΗΝΚΛΕΙΔΙΟΥΠΙΝΑΚΑ].Value = έλεγχοςΠλήνΚλειδιούΠίνακα;
                πληροφορίες.DefaultQueryItem[PARAM_ΦΙΛΤΡΟ].Value = string.Empty;
                σύνολοΈργα = DbLoadHelper.Load(πληροφορίες, σύνολοΈργα);
            }
            if (σύνολοΈργα.Tables[0].Rows.Count > 0)
            {
                //υπάρχει η εγγραφή του Κλειδίου και επιστρέφεται η τιμή της δεδομένησ αντίστοιχης στήλης του
                return Conversions.ToInteger(σύνολοΈργα.Tables[0].Rows[0][όνομαΠεδίου]);
			}
			//δεν υπάρχει η εγγραφή ή η συνάρτηση επέστρεψε μηδέν γραμμές
			return 0;
        }

        //(Integer) φίλτρο
        public static int ΒάσηΈργωνΑναζήτησηΤιμέςΚλειδί(string tableName, string όνομαΠεδίου, string κλειδίΈλεγχος, string κλειδίΈλεγχοςΤιμές, string συνάρτηση, bool έλεγχοςΠλήνΚλειδιούΠίνακα, string φίλτρο)
        {
            //ψηφιακή έκφραση
            DataQueryInfo πληροφορίες;

			//ερώτημα δεδομένων
            System.Data.DataSet σύνολοΈργα = null;

            //υλοποίηση
            πληροφορίες = QueryTransfer.FindDataQuery(QUERYNAME_ΑΝΑΖΗΤΗΣΗΤΙΜΕΣΚΛΕΙΔΙ);
            
            if (πληροφορίες != null)
            {
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΗΓΗΣ].Value = tableName;
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΕΔΙΟΥ].Value = όνομαΠεδίου;
                πληροφορίες.DefaultQueryItem[PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣ].Value = κλειδίΈλεγχος;
                πληροφορίες.DefaultQueryItem[PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣΤΙΜΕΣ].Value = κλειδίΈλεγχοςΤιμές;
                πληροφορίες.DefaultQueryItem[PARAM_ΣΥΝΑΡΤΗΣΗ].Value = συνάρτηση;
                πληροφορίες.DefaultQueryItem[PARAM_ΕΛΕΓΧΟΣΠΛΗΝΚΛΕΙΔΙΟΥΠΙΝΑΚΑ].Value = έλεγχοςΠλήνΚλειδιούΠίνακα;
                πληροφορίες.DefaultQueryItem[PARAM_ΦΙΛΤΡΟ].Value = φίλτρο;
                σύνολοΈργα = DbLoadHelper.Load(πληροφορίες, σύνολοΈργα);
            }
            if (σύνολοΈργα.Tables[0].Rows.Count > 0)
            {
                //υπάρχει η εγγραφή του Κλειδίου και επιστρέφεται η τιμή της δεδομένησ αντίστοιχης στήλης του
                return Conversions.ToInteger(σύνολοΈργα.Tables[0].Rows[0][όνομαΠεδίου]);
			}
			//δεν υπάρχει η εγγραφή ή η συνάρτηση επέστρεψε μηδέν γραμμές
			return 0;
        }

        //(Boolean)
        public static bool ΒάσηΈργωνΈλεγχοςΤιμές(string tableName, string όνομαΠεδίου, object value)
        {
            //ψηφιακή έκφραση
            DataQueryInfo πληροφορίες;

			//ερώτημα δεδομένων
            System.Data.DataSet σύνολοΈργα = null;

            //υλοποίηση
            πληροφορίες = QueryTransfer.FindDataQuery(QUERYNAME_ΕΛΕΓΧΟΣΤΙΜΕΣ);
            
            if (πληροφορίες != null)
            {
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΗΓΗΣ].Value = tableName;
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΕΔΙΟΥ].Value = όνομαΠεδίου;
                πληροφορίες.DefaultQueryItem[PARAM_ΤΙΜΗΠΕΔΙΟΥ].Value = value;
                πληροφορίες.DefaultQueryItem[PARAM_ΦΙΛΤΡΟ].Value = string.Empty;
                σύνολοΈργα = DbLoadHelper.Load(πληροφορίες, σύνολοΈργα);
            }
            if (σύνολοΈργα.Tables[0].Rows.Count > 0)
            {
				if (Operators.ConditionalCompareObjectGreater(σύνολοΈργα.Tables[0].Rows[0]["Rows"], 0, false))
				{
					//επιστρέφει αληθή αν η συνάρτηση επέστρεψε πάνω από μηδέν γραμμές ως αποτέλεσμα.
					return true;
				}
				//αν η συνάρτηση επέστρεψε μηδέν γραμμές ως αποτέλεσμα
				return false;
			}
			//δεν υπάρχει η εγγραφή ή η συνάρτηση επέστρεψε μηδέν γραμμές
			return false;
        }

        //(Boolean) φίλτρο
        public static bool ΒάσηΈργωνΈλεγχοςΤιμές(string tableName, string όνομαΠεδίου, object value, string φίλτρο)
        {
            //ψηφιακή έκφραση
            DataQueryInfo πληροφορίες;

			//ερώτημα δεδομένων
            System.Data.DataSet σύνολοΈργα = null;

            //υλοποίηση
            πληροφορίες = QueryTransfer.FindDataQuery(QUERYNAME_ΕΛΕΓΧΟΣΤΙΜΕΣ);
            
            if (πληροφορίες != null)
            {
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΗΓΗΣ].Value = tableName;
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΕΔΙΟΥ].Value = όνομαΠεδίου;
                πληροφορίες.DefaultQueryItem[PARAM_ΤΙΜΗΠΕΔΙΟΥ].Value = value;
                πληροφορίες.DefaultQueryItem[PARAM_ΦΙΛΤΡΟ].Value = φίλτρο;
                σύνολοΈργα = DbLoadHelper.Load(πληροφορίες, σύνολοΈργα);
            }
            if (σύνολοΈργα.Tables[0].Rows.Count > 0)
            {
				if (Operators.ConditionalCompareObjectGreater(σύνολοΈργα.Tables[0].Rows[0]["Rows"], 0, false))
				{
					//επιστρέφει αληθή αν η συνάρτηση επέστρεψε πάνω από μηδέν γραμμές ως αποτέλεσμα.
					return true;
				}
				//αν η συνάρτηση επέστρεψε μηδέν γραμμές ως αποτέλεσμα
				return false;
			}
			//δεν υπάρχει η εγγραφή ή η συνάρτηση επέστρεψε μηδέν γραμμές
			return false;
        }

        //(Boolean)
        public static bool ΒάσηΈργωνΈλεγχοςΤιμέςΚλειδί(string tableName, string κλειδίΈλεγχος, string κλειδίΈλεγχοςΤιμές, bool έλεγχοςΠλήνΚλειδιούΠίνακα)
        {
            //ψηφιακή έκφραση
            DataQueryInfo πληροφορίες;

			//ερώτημα δεδομένων
            System.Data.DataSet σύνολοΈργα = null;

            //υλοποίηση
            πληροφορίες = QueryTransfer.FindDataQuery(QUERYNAME_ΕΛΕΓΧΟΣΤΙΜΕΣΚΛΕΙΔΙ);
            
            if (πληροφορίες != null)
            {
                πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΗΓΗΣ].Value = tableName;
                πληροφορίες.DefaultQueryItem[PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣ].Value = κλειδίΈλεγχος;
                πληροφορίες.DefaultQueryItem[PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣΤΙΜΕΣ].Value = κλειδίΈλεγχοςΤιμές;
                πληροφορίες.DefaultQueryItem[PARAM_ΕΛΕΓΧΟΣΠΛΗΝΚΛΕΙΔΙΟΥΠΙΝΑΚΑ].Value = έλεγχοςΠλήνΚλειδιούΠίνακα;
                πληροφορίες.DefaultQueryItem[PARAM_ΦΙΛΤΡΟ].Value = string.Empty;
                σύνολοΈργα = DbLoadHelper.Load(πληροφορίες, σύνολοΈργα);
            }
            if (σύνολοΈργα.Tables[0].Rows.Count > 0)
            {
				if (Operators.ConditionalCompareObjectGreater(σύνολοΈργα.Tables[0].Rows[0]["Rows"], 0, false))
				{
					//επιστρέφει αληθή αν η συνάρτηση επέστρεψε πάνω από μηδέν γραμμές ως αποτέλεσμα.
					return true;
				}
				//αν η συνάρτηση επέστρεψε μηδέν γραμμές ως αποτέλεσμα
				return false;
			}
			//δεν υπάρχει η εγγραφή ή η συνάρτηση επέστρεψε μηδέν γραμμές
			return false;
        }

        //(Boolean) φίλτρο
        public static bool ΒάσηΈργωνΈλεγχοςΤιμέςΚλειδί(string tableName, string κλειδίΈλεγχος, string κλειδίΈλεγχοςΤιμές, bool έλεγχοςΠλήνΚλειδιούΠίνακα, string φίλτρο)
        {
            try
            {
                //ψηφιακή έκφραση
                DataQueryInfo πληροφορίες;

			    //ερώτημα δεδομένων
                System.Data.DataSet σύνολοΈργα = null;

                //υλοποίηση
                πληροφορίες = QueryTransfer.FindDataQuery(QUERYNAME_ΕΛΕΓΧΟΣΤΙΜΕΣΚΛΕΙΔΙ);
            
                if (πληροφορίες != null)
                {
                    πληροφορίες.DefaultQueryItem[PARAM_ΟΝΟΜΑΠΗΓΗΣ].Value = tableName;
                    πληροφορίες.DefaultQueryItem[PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣ].Value = κλειδίΈλεγχος;
                    πληροφορίες.DefaultQueryItem[PARAM_ΚΛΕΙΔΙΕΛΕΓΧΟΣΤΙΜΕΣ].Value = κλειδίΈλεγχοςΤιμές;
                    πληροφορίες.DefaultQueryItem[PARAM_ΕΛΕΓΧΟΣΠΛΗΝΚΛΕΙΔΙΟΥΠΙΝΑΚΑ].Value = έλεγχοςΠλήνΚλειδιούΠίνακα;
                    πληροφορίες.DefaultQueryItem[PARAM_ΦΙΛΤΡΟ].Value = φίλτρο;
                    σύνολοΈργα = DbLoadHelper.Load(πληροφορίες, σύνολοΈργα);
                }
                if (σύνολοΈργα.Tables[0].Rows.Count > 0)
                {
				    if (Operators.ConditionalCompareObjectGreater(σύνολοΈργα.Tables[0].Rows[0]["Rows"], 0, false))
				    {
					    //επιστρέφει αληθή αν η συνάρτηση επέστρεψε πάνω από μηδέν γραμμές ως αποτέλεσμα.
					    return true;
				    }
				    //αν η συνάρτηση επέστρεψε μηδέν γραμμές ως αποτέλεσμα
				    return false;
			    }
			    //δεν υπάρχει η εγγραφή ή η συνάρτηση επέστρεψε μηδέν γραμμές
			    return false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw ex;
                
            }
        }

        public static bool CheckConcurrency(string tableName, string keyColumn, string concurrencyColumn, object keyValue, object concurrencyValue)
        {
            try
            {
                if (concurrencyValue is DBNull)
                {
                    return false;
                }
                DataQueryInfo qi = QueryTransfer.FindDataQuery(QUERYNAME_CHECK_CONCURRENCY);
                if (qi != null)
                {
                    qi.DefaultQueryItem[PARAM_TABLE_NAME].Value = tableName;
                    qi.DefaultQueryItem[PARAM_KEY_COLUMN].Value = keyColumn;
                    qi.DefaultQueryItem[PARAM_CONCURRENCY_COLUMN].Value = concurrencyColumn;
                    qi.DefaultQueryItem[PARAM_KEY_COLUMN_VALUE].Value = keyValue;
                    qi.DefaultQueryItem[PARAM_CONCURRENCY_COLUMN_VALUE].Value = concurrencyValue;

                    return Conversions.ToBoolean(DbLoadHelper.Execute(qi, DbExecuteMode.ExecuteScalar));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw ex;
            }
            return false;
        }

        #endregion
    }
}
