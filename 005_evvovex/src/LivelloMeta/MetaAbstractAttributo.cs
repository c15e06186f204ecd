/*
 * Base for attribute metadata: each subclass supplies its own Nome, and the static helpers read
 * tipo or tipologiaAttributo from an attribute by testing its runtime type against
 * MetaBODataAttributo first and MetaBOAttributo second, throwing for any other subtype. EstraiNomi
 * collects the names of a list in the list's own order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace evvovex.LivelloMeta
{
    public abstract class MetaAbstractAttributo
    {
        [XmlIgnore]
        public abstract string Nome { get; }

        /// <summary>
        /// Any subtype other than the two tested raises NotImplementedException with its type name.
        /// A null argument fails both type tests and then throws NullReferenceException when
        /// GetType() is called on it.
        /// </summary>
        public static string GetTipo(MetaAbstractAttributo metaAttributo)
        {
            if (metaAttributo is MetaBODataAttributo)
            {
                return ((MetaBODataAttributo)(metaAttributo)).tipo;
            }
            if (metaAttributo is MetaBOAttributo)
            {
                return ((MetaBOAttributo)(metaAttributo)).tipo;
            }
            throw new NotImplementedException("Tipo di MetaAttributo non gestito: " + metaAttributo.GetType());
        }

        public static string GetTipologia(MetaAbstractAttributo metaAttributo)
        {
            if (metaAttributo is MetaBODataAttributo)
            {
                return ((MetaBODataAttributo)(metaAttributo)).tipologiaAttributo;
            }
            if (metaAttributo is MetaBOAttributo)
            {
                return ((MetaBOAttributo)(metaAttributo)).tipologiaAttributo;
            }
            throw new NotImplementedException("Tipo di MetaAttributo non gestito: " + metaAttributo.GetType());
        }

        /// <summary>
        /// Keeps input order and duplicates. A null list raises ArgumentNullException, while a null
        /// element fails when its Nome is read.
        /// </summary>
        public static List<string> EstraiNomi(List<MetaAbstractAttributo> listaMetaAbstractAttributi)
        {
            if (listaMetaAbstractAttributi == null)
                throw new ArgumentNullException("listaMetaAbstractAttributi");

            List<string> result;
            result = new List<string>();
            foreach (MetaAbstractAttributo metaAttributo in listaMetaAbstractAttributi)
                result.Add(metaAttributo.Nome);
            return result;
        }
    }
}
