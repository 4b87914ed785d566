namespace Servicios
{
    /// <summary>Contactos de un cliente; el menú principal solo declara su variable.</summary>
    public class ClsContactos
    {
    }
}
