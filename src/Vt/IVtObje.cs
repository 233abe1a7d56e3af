/*
 * IVtObje yields one VtObje. IVtOlustur exposes a list of them and builds a string result for a
 * given kurumKod.
 */
using System.Collections.Generic;

namespace ValleLio.Lib.Vt
{
    public interface IVtObje
    {
        VtObje LinaVtObje();
    }
    public interface IVtOlustur
    {
        List<VtObje> GetVtHazirla { get; }
        string GetVtOlustur(string kurumKod);
    }
}
