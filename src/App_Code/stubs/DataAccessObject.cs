// Stand-in for the maker's COMPONENTS library (outside code).
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace COMPONENTS.Data
{
	public class DataAccessObject
	{
		private IDbConnection Connection;
		private IDbTransaction Transaction;

		public DataAccessObject(ConnectionStringSettings Settings)
		{
			// GetFactory looks the provider up by its invariant name and throws if none is
			// registered; the connection stays closed until OpenConnection.
			Connection = DbProviderFactories.GetFactory(Settings.ProviderName).CreateConnection();
			Connection.ConnectionString = Settings.ConnectionString;
		}

		public void OpenConnection()
		{
			Connection.Open();
		}

		public void BeginTrans()
		{
			// Needs an open connection, so OpenConnection must come first; CommitTrans and
			// RollBack then act on this transaction.
			Transaction = Connection.BeginTransaction();
		}

		public void CommitTrans()
		{
			Transaction.Commit();
		}

		public void RollBack()
		{
			Transaction.Rollback();
		}

		public IDbCommand CreateCommand()
		{
			IDbCommand Command = Connection.CreateCommand();
			// Transaction is null until BeginTrans, so earlier commands run without one.
			Command.Transaction = Transaction;
			return Command;
		}
	}
}
