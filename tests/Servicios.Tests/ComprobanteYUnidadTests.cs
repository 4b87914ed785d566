/*
 * Exercises ClsComprobante and ClsUniNeg on their own. The tests write voucher lines and find them
 * again, build the voucher print dataset, stamp inventory documents with a centralization voucher
 * number, and take a business unit through insert, update, read and delete, including its usage
 * report. Comprobante builds a voucher object dated today. Marca reads back the numcom stamped on
 * an invDocumentos row and gives null where none was stamped.
 */
using System;
using System.Data;
using Xunit;

namespace Servicios.Tests
{
    /// <summary>Los usos de ClsComprobante y ClsUniNeg que ninguna pantalla de Servicios llama.</summary>
    public class ComprobanteYUnidadTests
    {
        public ComprobanteYUnidadTests() { BaseDatos.Conectar(); }

        private static ClsComprobante Comprobante(string tipo, string numero)
        {
            // Every voucher here is dated today, so the period the tests pass to ExisteDocto is
            // the current year.
            return new ClsComprobante(MdlVariables.StrCon) { tipo = tipo, numero = numero, Fecing = DateTime.Today };
        }

        private static int? Marca(int coddoc, int numdoc)
        {
            object numcom = BaseDatos.Valor("SELECT numcom FROM invDocumentos WHERE coddoc = @c AND numdoc = @n", ("@c", coddoc), ("@n", numdoc));
            // DBNull in numcom means the document has not been stamped yet.
            return numcom is DBNull ? (int?)null : Convert.ToInt32(numcom);
        }

        [Fact]
        public void ExisteDocto_y_la_plantilla_del_comprobante()
        {
            var c = Comprobante("2", "41");
            c.clasificacion = "0"; c.fecha = DateTime.Today.ToShortDateString(); c.glosa = "Pago"; c.ctacte = "0"; c.vencimiento = "";
            c.linea = "1"; c.cuenta = "110101"; c.debe = "1000.00"; c.haber = "0"; c.glosa_linea = "Caja"; c.Loging = "d'acosta@correo.example";
            // Two lines are written under the same type 2, number 41. The second line has a null
            // ctacte, so a line without a current account must also be saved.
            Assert.True(c.GrabarComprobante());
            c.linea = "2"; c.ctacte = null;
            Assert.True(c.GrabarComprobante());
            string periodo = DateTime.Today.Year.ToString();
            // With 1 as the second argument, type 2 number 41 is found and type 3 number 41 is
            // not. With 0, the same number 41 is found under type 3 as well.
            Assert.True(c.ExisteDocto(periodo, 1));
            Assert.False(Comprobante("3", "41").ExisteDocto(periodo, 1));
            Assert.True(Comprobante("3", "41").ExisteDocto(periodo, 0));

            // The dataset must carry an Empresa table and a Comprobante table. The debe text
            // "1000.00" written above must come back as the decimal 1000.
            var ds = c.Ds_Plantilla(2, "41");
            Assert.Equal("Servicios Demo Limitada", ds.Tables["Empresa"].Rows[0]["empresa"]);
            Assert.Equal("EGRESO", ds.Tables["Comprobante"].Rows[0]["nomtipo"]);
            Assert.Equal(1000m, ds.Tables["Comprobante"].Rows[0]["debe"]);
        }

        [Fact]
        public void Las_marcas_de_centralizacion_de_inventario_van_a_sus_documentos()
        {
            // The window covers the 15 days ending today.
            DateTime desde = DateTime.Today.AddDays(-15), hasta = DateTime.Today;
            // Only some type-1 documents in the window receive the voucher number: document 100
            // must stay unstamped while 101 gets 90.
            Comprobante("3", "90").marcaCentInventario(1, desde, hasta);
            Assert.Null(Marca(1, 100));
            Assert.Equal(90, Marca(1, 101));
            // The ConsProd, ParteEntrada and CostosProduccion variants each stamp their own
            // document type (7, 8 and 9) with their own voucher number.
            Comprobante("3", "91").marcaCentInventarioConsProd(7, desde, hasta);
            Assert.Equal(91, Marca(7, 200));
            Comprobante("3", "92").marcaCentInventarioParteEntrada(8, desde, hasta, 1);
            Assert.Equal(92, Marca(8, 300));
            Comprobante("3", "93").marcaCentInventarioCostosProduccion(desde, hasta, 2);
            Assert.Equal(93, Marca(9, 400));
            // A second run with voucher 94 leaves document 101 at 90, so documents that are
            // already stamped are not stamped again.
            Comprobante("3", "94").marcaCentInventario(1, desde, hasta);
            Assert.Equal(90, Marca(1, 101));
            // Swapping the password makes every connection from this object fail.
            // marcaCentPorTarea must then report false instead of throwing.
            var sinBase = new ClsComprobante(MdlVariables.StrCon.Replace(BaseDatos.Clave, "equivocada")) { tipo = "3", numero = "95" };
            Assert.False(sinBase.marcaCentPorTarea(desde, hasta, 0, 1, 999999));
        }

        [Fact]
        public void Una_unidad_de_negocio_se_inserta_cambia_borra_y_dice_donde_se_usa()
        {
            // The first Grabar inserts unit 7. The second Grabar, with the same codcen, must
            // update the row, as the nomcen read back shows.
            var u = new ClsUniNeg(MdlVariables.StrCon) { codcen = "7", nomcen = "MONTAJES", coment = "Nueva", activo = "1", tipoAnalisis = "0", Analisis = "0" };
            Assert.True(u.Grabar());
            u.nomcen = "MONTAJES INDUSTRIALES";
            Assert.True(u.Grabar());
            var leida = new ClsUniNeg(MdlVariables.StrCon) { codcen = "7" };
            Assert.True(leida.Leer());
            Assert.Equal("MONTAJES INDUSTRIALES", leida.nomcen);
            // A freshly created unit is used nowhere, so Uso reports no text. It is then deleted,
            // and reading it afterwards fails.
            Assert.Equal("", leida.Uso());
            Assert.True(leida.Borrar());
            Assert.False(new ClsUniNeg(MdlVariables.StrCon) { codcen = "7" }.Leer());
            // Unit 2 is in use, and Uso lists each place as a bulleted line ending in CRLF.
            Assert.Equal("* Sistema de Ventas\r\n", new ClsUniNeg(MdlVariables.StrCon) { codcen = "2" }.Uso());
            // activo, tipoAnalisis and Analisis are left unset, so Grabar and Borrar must work
            // without them.
            var sinEstado = new ClsUniNeg(MdlVariables.StrCon) { codcen = "8", nomcen = "OBRAS", coment = "" };
            Assert.True(sinEstado.Grabar());
            Assert.True(sinEstado.Borrar());
        }
    }
}
