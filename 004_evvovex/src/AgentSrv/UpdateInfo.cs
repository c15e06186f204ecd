/*
 * Carries one update's state between client and Agent service as a WCF data contract, and every
 * property is a DataMember. Enum values cross the wire by member name, so renaming a member of
 * EnumTipo, EnumModalita or EnumStato breaks the other side. OrarioDa and OrarioA hold a
 * time-of-day window as TimeSpan.
 */
using System;
using System.Runtime.Serialization;

namespace evvovex.AgentSrv
{
    // Avanzamento di un aggiornamento (versione o hotfix) scambiato con il servizio Agent.
    [DataContract]
    public class UpdateInfo
    {
        public enum EnumTipo { Versione, Hotfix }

        public enum EnumModalita { DownloadAutomatico, InstallazioneAutomaticaPianificata }

        public enum EnumStato { FineFase1, StopServer }

        [DataMember]
        public DateTime Data { get; set; }

        [DataMember]
        public string Nome { get; set; }

        [DataMember]
        public EnumTipo Tipo { get; set; }

        [DataMember]
        public EnumModalita Modalita { get; set; }

        [DataMember]
        public EnumStato Stato { get; set; }

        [DataMember]
        public TimeSpan OrarioDa { get; set; }

        [DataMember]
        public TimeSpan OrarioA { get; set; }

        [DataMember]
        public string CodiceHotfix { get; set; }
    }
}
