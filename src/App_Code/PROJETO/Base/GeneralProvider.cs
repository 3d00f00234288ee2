/*
 * Declares empty provider types and a base class holding a main data provider and a name-to-value
 * map; its overridable item lookup returns null and table filling does nothing.
 */
using System.Collections.Generic;

namespace PROJETO.DataProviders
{
	public interface IGeneralDataProvider
	{
	}

	public class GeneralDataProvider
	{
	}

	public class GeneralDataProviderItem
	{
	}

	public class GeneralProvider
	{
		public IGeneralDataProvider MainProvider;
		public Dictionary<string, object> AliasVariables = new Dictionary<string, object>();

		public virtual GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			return null;
		}

		public virtual void FillAuxiliarTables()
		{
		}
	}
}
