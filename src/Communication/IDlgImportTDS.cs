/*
 * Declares an import dialog's progress contract: count and maximum, an abort flag, finish and
 * abort callbacks, and a Control-style BeginInvoke.
 */
using System;

namespace TELROFEN.Communication
{
    public interface IDlgImportTDS
    {
        IAsyncResult BeginInvoke(Delegate method, params object[] args);
        void SetValueCount(int importedCount);
        void OnAbortImport();
        void OnFinishImport();

        int MaxValue { get; set; }
        int CurrentValue { get; }
        bool ImportAbborted { get; set; }
    }
}
