/*
 * Bundles a TblTicketsDocumentos entity with a TblDetalleDocumento entity for one response.
 */
using SyraRia.Domain.Entities.Parametros;

namespace SyraRia.Applications.DTO.Parametros
{
    public class DocumentoFullReadDto
    {

        public TblTicketsDocumentos InfoDocumentoTicket { get; set; }

        public TblDetalleDocumento InfoDocumento { get; set; }

    }
}
