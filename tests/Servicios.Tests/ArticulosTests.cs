/*
 * Exercises ClsArticulos directly against data already in the database. It covers reading an
 * article by its various codes and by order note, and saving, editing and deleting a new article.
 * It also covers stock queries, the last purchase price, inventory counts and the color and size
 * lists. The expected names, stocks and prices are those of articles already stored, mostly
 * 0101001. Several tests write to InvArticulos, InvToma and the color and size tables, so later
 * runs see those changes.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Servicios.Tests
{
    /// <summary>Los usos de ClsArticulos que ninguna pantalla de Servicios llama, sobre el stand-in.</summary>
    public class ArticulosTests
    {
        public ArticulosTests() { BaseDatos.Conectar(); }

        /// <summary>
        /// Defaults to article 0101001, the one most assertions are about.
        /// </summary>
        private static ClsArticulos Articulo(string codbus = "0101001")
        {
            return new ClsArticulos(MdlVariables.StrCon) { codbus = codbus };
        }

        [Fact]
        public void Lee_un_articulo_por_codigo_barra_alternativo_y_nota_de_pedido()
        {
            var a = Articulo();
            Assert.True(a.Leer(true));
            Assert.Equal("RODAMIENTO 6205", a.nomart);
            Assert.True(a.LeerStockCosto(false, 2));
            Assert.Equal(8m, decimal.Parse(a.stockbodega));
            Assert.True(new ClsArticulos(MdlVariables.StrCon).LeerBus("7800000000028"));
            var b = new ClsArticulos(MdlVariables.StrCon) { codbar = "7800000000011" };
            Assert.True(b.LeerBarra());
            Assert.Equal("0101001", b.codbus);
            Assert.True(new ClsArticulos(MdlVariables.StrCon) { codalt = "SKF-6205" }.LeerAlternativo());
            // Article 0101001 is on order note 700 but not on 701.
            Assert.True(a.LeerBusNP(700));
            Assert.False(a.LeerBusNP(701));
        }

        [Fact]
        public void Graba_cambia_y_borra_un_articulo_y_dice_donde_se_usa()
        {
            var maximo = new ClsArticulos(MdlVariables.StrCon) { codfam = "01", codsub = "01" };
            Assert.True(maximo.Leer_Max_Articulo());
            var a = new ClsArticulos(MdlVariables.StrCon)
            {
                codfam = "01", codsub = "01", codart = (int.Parse(maximo.codart) + 1).ToString("000"), codbar = "7800000000099", nomart = "RODAMIENTO 6206", coment = "", codalt = "",
                monori = 1, coduni = 1, codunipro = 1, medalt = 0, precio = "9100", faccon = "1", stomin = "2", stomax = "20", stogen = "0",
                costo = "6100", salini = "0", proced = 0, imp_adi = "0", preciovar = "0", balanza = "0", compuesto = "0", activo = "1",
                fechaing = "2026-12-01", editadesc = "0", impvariable = "0", impbase = "0", talla = "1", color = "1",
            };
            a.codbus = "0101002";
            Assert.True(a.Grabar());
            var leido = Articulo("0101002");
            Assert.True(leido.Leer());
            Assert.Equal("RODAMIENTO 6206", leido.nomart);
            a.nomart = "RODAMIENTO 6206-2RS";
            // A second Grabar on the same object updates the saved row instead of adding one, as
            // the new name read back shows.
            Assert.True(a.Grabar());
            Assert.True(leido.Leer());
            Assert.Equal("RODAMIENTO 6206-2RS", leido.nomart);
            // Each check is asked from a different article than the one holding the code, so a
            // barcode, alternative code or search code already used elsewhere reports as in use.
            Assert.True(new ClsArticulos(MdlVariables.StrCon) { codbar = "7800000000099", codbus = "0101001" }.CodigoBarraenUso());
            Assert.True(new ClsArticulos(MdlVariables.StrCon) { codalt = "SKF-6205", codbus = "0101002" }.CodigoAlternativoenUso());
            Assert.True(new ClsArticulos(MdlVariables.StrCon) { codalt = "0101001", codbus = "0101002" }.CodigoBusEnUso());
            Assert.True(a.ConArt());
            // The new article is used nowhere, so ArtEnUso is false and Borrar may remove it.
            Assert.False(a.ArtEnUso());
            Assert.True(a.Borrar());
            Assert.False(leido.Leer());

            // Uso takes the article from the global MdlVariables.codigobus, set here, and lists
            // each module that uses it, one per line ending in CRLF.
            MdlVariables.codigobus = "0101001";
            Assert.Equal("* Sistema de Ventas\r\n* Cotizaciones\r\n* Sistema de Inventario\r\n", Articulo().Uso());
            Assert.True(Articulo().ArtEnUso());
        }

        [Fact]
        public void Stock_critico_general_por_bodega_y_grupo()
        {
            var a = Articulo();
            Assert.True(a.StockCritico(1));
            Assert.Equal(5m, decimal.Parse(a.stomin));
            Assert.True(a.StockGeneral(0));
            Assert.Equal(20m, decimal.Parse(a.stogen));
            Assert.True(a.StockGeneral(2));
            Assert.Equal(8m, decimal.Parse(a.stogen));
            Assert.Equal(12m, a.StockBodegaTotal("0101001", 1));
            Assert.Equal(3, a.Grupo());
        }

        [Fact]
        public void Ultimo_precio_de_compra_y_su_actualizacion()
        {
            var a = Articulo();
            Assert.Equal(5200m, a.UltimoPrecio("0101001"));
            // The new price is checked straight in InvArticulos.ultimoprecio for this codbus.
            a.Actualiza_UltimoPrecio(5300.5m);
            Assert.Equal(5300.5m, Convert.ToDecimal(BaseDatos.Valor("SELECT ultimoprecio FROM InvArticulos WHERE codbus = '0101001'")));
        }

        [Fact]
        public void Toma_de_inventario_se_graba_ajusta_y_limpia()
        {
            var a = new ClsArticulos(MdlVariables.StrCon) { codbus = "0102001", bod_toma = "1", fec_toma = "2026-12-01", stock_logico = "30", stock_fisico = "28" };
            // No count exists yet for this article, warehouse and date, so the first Grabar_Toma
            // inserts and the second updates.
            Assert.False(a.LeerToma());
            Assert.True(a.Grabar_Toma());
            Assert.True(a.LeerToma());
            // The comma decimal form is expected to be stored as 27.5.
            a.stock_fisico = "27,5";
            Assert.True(a.Grabar_Toma());
            Assert.Equal(27.5m, Convert.ToDecimal(BaseDatos.Valor("SELECT stock_fisico FROM InvToma WHERE codbus = '0102001'")));
            a.Actualiza_Toma("", "55");
            Assert.Equal(55, Convert.ToInt32(BaseDatos.Valor("SELECT documento FROM InvToma WHERE codbus = '0102001'")));
            var otra = new ClsArticulos(MdlVariables.StrCon) { codbus = "0101001", bod_toma = "1", fec_toma = "2026-12-01", stock_logico = "12", stock_fisico = "12" };
            otra.Grabar_Toma();
            // Limpiar_Toma removes the count of 0101001 only; the count of 0102001 is still read
            // afterwards.
            Assert.True(otra.Limpiar_Toma());
            Assert.False(otra.LeerToma());
            Assert.True(a.LeerToma());
        }

        [Fact]
        public void Colores_y_tallas_toman_el_codigo_siguiente()
        {
            var a = new ClsArticulos(MdlVariables.StrCon);
            // ultimoColor and ultimaTalla fill codColor and codTalla with the current highest
            // codes, and the new codes are one more.
            a.ultimoColor();
            a.codColor = (int.Parse(a.codColor) + 1).ToString();
            a.descripcionColor = "AZUL";
            a.colornuevo = 1;
            Assert.True(a.guardarColor());
            Assert.True(a.LeerColor());
            Assert.Contains("AZUL", a.grillaColoresArt().Tables[0].Rows.Cast<DataRow>().Select(r => r["descripcion"]));
            a.ultimaTalla();
            a.codTalla = (int.Parse(a.codTalla) + 1).ToString();
            a.descripcionTalla = "XL";
            a.tallanuevo = 1;
            Assert.True(a.guardarTalla());
            var t = new ClsArticulos(MdlVariables.StrCon) { codTalla = a.codTalla };
            Assert.True(t.LeerTalla());
            Assert.Equal("XL", t.descripcionTalla);
            Assert.Equal(2, a.grillaTallasArt().Tables[0].Rows.Count);
        }
    }
}
