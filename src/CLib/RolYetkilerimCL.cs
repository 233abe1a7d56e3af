/*
 * Pairs a role with its permission rows; the constructor makes both non-null and empty.
 */
using System.Collections.Generic;

namespace ValleLio.Lib.CLib
{
    public class RolYetkilerimCL
    {
        public RolYetkilerimCL()
        {
            Rol = new RolCL();
            RolYetki = new List<RolYetkiCL>();
        }

        public RolCL Rol { get; set; }
        public List<RolYetkiCL> RolYetki { get; set; }
    }
}
