/*
 * Writes alias variables into a database table: for each name-value pair it runs one UPDATE
 * setting that column to the value on every row, through the data access object picked by database
 * name.
 */
using System.Collections.Generic;
using System.Data;

namespace PROJETO.DataProviders
{
	public class PrvAtualizarTabSupProcessProvider : GeneralProvider
	{
		private string TableName;
		private string DataBaseName;

		public PrvAtualizarTabSupProcessProvider(IGeneralDataProvider Provider, string TableName, string DataBaseName)
		{
			MainProvider = Provider;
			this.TableName = TableName;
			this.DataBaseName = DataBaseName;
		}

		public void ExecutePreDefinedProcess(Dictionary<string, GeneralDataProvider> ParentItems, Dictionary<string, object> AliasVariables, Dictionary<string, COMPONENTS.Data.DataAccessObject> AllDaos)
		{
			// Reads the AliasVariables parameter, not the inherited field; an empty map runs no
			// statement.
			foreach (KeyValuePair<string, object> Variable in AliasVariables)
			{
				// Throws KeyNotFoundException when DataBaseName has no entry; the command joins
				// that object's current transaction.
				IDbCommand Command = AllDaos[DataBaseName].CreateCommand();
				// Doubling embedded quotes keeps the key one quoted identifier, so key Qtd gives
				// UPDATE T SET "Qtd" = @Value.
				Command.CommandText = "UPDATE " + TableName + " SET \"" + Variable.Key.Replace("\"", "\"\"") + "\" = @Value";
				IDbDataParameter Parameter = Command.CreateParameter();
				Parameter.ParameterName = "@Value";
				Parameter.Value = Variable.Value;
				Command.Parameters.Add(Parameter);
				Command.ExecuteNonQuery();
			}
		}
	}
}
