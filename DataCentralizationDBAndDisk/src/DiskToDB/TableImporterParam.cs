using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace DataCentralizationDBAndDisk.DiskToDB
{
	/// <summary>
	/// Mutable state passed along while one table is copied from disk to the database. No property
	/// has a default, so each stays null until a caller assigns it.
	/// </summary>
	public class TableImporterParam
	{
		//	Usato per forzare l'allineamento tra le tabelle padri e le tabelle figlie. Il nome del campo è il valore della chiave del padre e il valore del campo corrisponde al nuovo ID fornito da database dopo la scrittura dei dati del padre. Inizialmente diventa la tabella di allineamento padre-figlio con la chiave "foreignKey = padre.id VALORE_DATATABLE"
		public Dictionary<String, String> FieldsNameAndValueForCorrection { get; set; }

		//	Conserva l'associazione tra i valori delle chiavi fornite e quelle calcolate da database
		public Dictionary<Int64, Int64> OldToNewPrimaryKeyLink { get; set; }

		//	Usato per eventualmente decidere se un campo di relazione (FK) è sbagliato, in quanto ha la funzione delle chiavi, ma non lo è. E' possibile sapere se sia una relazione (FK) attraverso il suo valore di vero/falso dato da "isForeignKey". Se fosse una relazione autentica e il "foreignKey" e il "FieldsNameAndValueForCorrection" sono disponibili, viene fatto un confronto per capire se il valore della relazione contiene un nome di campo esistente dentro "FieldsNameAndValueForCorrection".
		public String ForeignKey { get; set; }

		//	ATTENZIONE: Riferito a Relazioni nelle tabelle
		public Dictionary<String, String> UniqueFieldsNameAndValue { get; set; }

		/// <summary>
		/// The column being processed at the moment, read together with DataRow.
		/// </summary>
		public DataColumn Column { get; set; }
		public DataRow DataRow { get; set; }
		/// <summary>
		/// Parameters for the current query. The list is never created here, so it must be assigned
		/// before items are added.
		/// </summary>
		public List<OleDbParameter> Values { get; set; }
	}
}
