namespace FennoBex.Helpers
{
    /// <summary>
    /// Entrega el servicio del validador que usa el programa
    /// </summary>
    public static class FactoryServiceValidador
    {
        public static IServiceValidador GetInstance
        {
            get { return new WSValidadorJSON(); }
        }
    }
}
