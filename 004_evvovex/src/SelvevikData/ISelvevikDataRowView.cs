/*
 * Public view of one row: its underlying SelvevikDataRow, its owning SelvevikDataView, and cell
 * access by column name or index.
 */
using System.Data;
using evvovex.SelvevikData;
using System.Data.SqlTypes;

namespace evvovex.SelvevikData
{
    public interface ISelvevikDataRowView
    {
        SelvevikDataRow Row { get; }
        SelvevikDataView DataView { get; }

        object this[string columnName] { get; set; }
        object this[int columnIndex] { get; set; }
    }
}
