<%@ Page Language="C#" %>
<%@ Implements Interface="PROJETO.DataProviders.IGeneralDataProvider" %>
<script runat="server">
	protected void Page_Load()
	{
		PROJETO.DataProviders.Processo_Coo_DisProcessProvider Process = new PROJETO.DataProviders.Processo_Coo_DisProcessProvider(this);
		foreach (string Name in Request.QueryString) Process.AliasVariables[Name] = Request.QueryString[Name];
		Process.ExecutePreDefinedProcess();
	}
</script>
