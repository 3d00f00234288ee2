namespace PROJETO.DataProviders
{
	public class Processo_Coo_DisProcessProvider : GeneralProvider
	{
		public PrvAtualizarTabSupProcessProvider PrvAtualizarTabSupPreDefProvider;
		private COMPONENTS.Data.DataAccessObject _Daoidpb_quarerex;
		
		#region Constructors
		public Processo_Coo_DisProcessProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			PrvAtualizarTabSupPreDefProvider = new PrvAtualizarTabSupProcessProvider(MainProvider, "supervisao", "bririvik_quarerex");
		} // End constructors class
		#endregion
		
		#region Methods
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			//Metodo não existente, quando a tabela chamada pelo DataProvider NÃO existe.
			return null;
		}
		#endregion
		
		#region Properties
		public COMPONENTS.Data.DataAccessObject Daoidpb_quarerex
		{
			get {
				// Created on first access and then reused; a value assigned through the setter
				// replaces it for the process.
				if (_Daoidpb_quarerex == null) _Daoidpb_quarerex = Utility.GetDAO("bririvik_quarerex");
				return _Daoidpb_quarerex;
			}
			set { _Daoidpb_quarerex = value; }
		}

		#endregion
		
		#region Processes
		public void ExecutePreDefinedProcess()
		{
			bool IsBeginTrans = false;
			try
			{
		
				System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject> AllDaos = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>();
		
		
				//Open connection
				Daoidpb_quarerex.OpenConnection();
		
				//Start transaction
				Daoidpb_quarerex.BeginTrans();
				IsBeginTrans = true;
				AllDaos.Add("bririvik_quarerex", Daoidpb_quarerex);
		
				//Adicionar os Daos no Session, para ser usado pelo Subproceso.
				System.Web.HttpContext.Current.Session["AllDaos"] = AllDaos;

				// The sub-process receives the same DAO map and runs inside this transaction, so a
				// failure there rolls back everything and the commit below happens only after it
				// returns.
				PrvAtualizarTabSupPreDefProvider.ExecutePreDefinedProcess(null, AliasVariables, AllDaos);
				Daoidpb_quarerex.CommitTrans();

				//remove Daos from session
				System.Web.HttpContext.Current.Session.Remove("AllDaos");
			} // End try
			catch (System.Exception ex)
			{
				//remove Daos from session
				System.Web.HttpContext.Current.Session.Remove("AllDaos");
				// Roll back only once BeginTrans has succeeded; if opening the connection or
				// starting the transaction throws, there is nothing to undo.
				if (IsBeginTrans)
				{
					Daoidpb_quarerex.RollBack();
				} // End if
				throw ex;
			} // End catch
		} // End ExecutePreDefinedProcess
		#endregion
		
		#region Methods auxiliars for DataProvider
		public override void FillAuxiliarTables()
		{
		}
		#endregion
	} // End class
} // End namespace
