/*
 * Flat read model of one row with prestación, bono, Isapre, prestador, convenio and beneficiario
 * fields; dates travel as strings, amounts and ruts as int.
 */
namespace SyraRia.Applications.DTO
{
    public class DatosPrestacionReadDTO
    {
        /// <summary>
        /// Dates are plain strings, so their format and parsing are left to whoever fills or reads
        /// this object.
        /// </summary>
        public string FechaPrestacion { get; set; }
        public string CodigoPrestacion { get; set; }
        public string GlosaPrestacion { get; set; }
        public int NumeroBono { get; set; }
        public int IdDetalleBono { get; set; }
        public string FechaEmision { get; set; }
        public string Ambito { get; set; }
        public string Origen { get; set; }
        public int IdIsapre { get; set; }
        public string Isapre { get; set; }
        /// <summary>
        /// Amounts are plain ints with no currency or scale stated.
        /// </summary>
        public int MontoTotal { get; set; }
        public int MontoBonificado { get; set; }
        public int MontoBcc { get; set; }
        public int RutPrestador { get; set; }
        public string Prestador { get; set; }
        public string Estado { get; set; }
        public int IdConvenio { get; set; }
        public string NombreConvenio { get; set; }
        public string Canasta { get; set; }
        public string IdentificacionUnicaGes { get; set; }
        public string CodigoPlan { get; set; }
        /// <summary>
        /// Rut and check digit are split: the number as int, DvBeneficiario as a string.
        /// </summary>
        public int RutBeneficiario { get; set; }
        public string DvBeneficiario { get; set; }
        public string NombreBeneficiario { get; set; }
        public int IdAfiliado { get; set; }
        public string CorreoBeneficiario { get; set; }


    }
}
