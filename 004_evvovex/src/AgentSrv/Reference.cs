using System;
using System.Collections.Generic;

namespace evvovex.AgentSrv
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(ConfigurationName = "AgentSrv.IAgentService")]
    public interface IAgentService
    {
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IAgentService/AvvioFase1", ReplyAction = "http://tempuri.org/IAgentService/AvvioFase1Response")]
        [return: System.ServiceModel.MessageParameter(Name = "Avanzamento")]
        UpdateInfo AvvioFase1(UpdateInfo info);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IAgentService/AvvioFase2", ReplyAction = "http://tempuri.org/IAgentService/AvvioFase2Response")]
        [return: System.ServiceModel.MessageParameter(Name = "Avanzamento")]
        UpdateInfo AvvioFase2(UpdateInfo info);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IAgentService/CheckAvanzamento", ReplyAction = "http://tempuri.org/IAgentService/CheckAvanzamentoResponse")]
        [return: System.ServiceModel.MessageParameter(Name = "Avanzamento")]
        UpdateInfo CheckAvanzamento();

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IAgentService/SalvaComandoEsterno", ReplyAction = "http://tempuri.org/IAgentService/SalvaComandoEsternoResponse")]
        [return: System.ServiceModel.MessageParameter(Name = "Avanzamento")]
        UpdateInfo SalvaComandoEsterno(string pathFile, UpdateInfo.EnumModalita modalita, TimeSpan? pianDa, TimeSpan? pianA);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IAgentService/SalvaHotfix", ReplyAction = "http://tempuri.org/IAgentService/SalvaHotfixResponse")]
        [return: System.ServiceModel.MessageParameter(Name = "Avanzamento")]
        UpdateInfo SalvaHotfix(string pathFile, string versioneInUso, UpdateInfo.EnumModalita modalita, TimeSpan? pianDa, TimeSpan? pianA);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IAgentService/GetStoricoUpdate", ReplyAction = "http://tempuri.org/IAgentService/GetStoricoUpdateResponse")]
        List<UpdateInfo> GetStoricoUpdate();

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IAgentService/SetErroreComunicato", ReplyAction = "http://tempuri.org/IAgentService/SetErroreComunicatoResponse")]
        void SetErroreComunicato(UpdateInfo info);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IAgentService/SetEsitoComunicato", ReplyAction = "http://tempuri.org/IAgentService/SetEsitoComunicatoResponse")]
        void SetEsitoComunicato(UpdateInfo info);
    }

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(ConfigurationName = "AgentSrv.IAgentServiceWeb")]
    public interface IAgentServiceWeb
    {
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IAgentServiceWeb/CheckAvanzamentoWeb", ReplyAction = "http://tempuri.org/IAgentServiceWeb/CheckAvanzamentoWebResponse")]
        [return: System.ServiceModel.MessageParameter(Name = "Avanzamento")]
        UpdateInfo CheckAvanzamentoWeb();
    }
}
