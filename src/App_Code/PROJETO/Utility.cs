/*
 * Builds a data access object from the named configured connection string.
 */
namespace PROJETO
{
	public class Utility
	{
		public static COMPONENTS.Data.DataAccessObject GetDAO(string Name)
		{
			return new COMPONENTS.Data.DataAccessObject(System.Configuration.ConfigurationManager.ConnectionStrings[Name]);
		}
	}
}
