namespace WebApp.Models
{
    public enum DatabaseType
    {
        SQLServer
    }

    /// <summary>The posted settings send 0 for Windows authentication.</summary>
    public enum SQLServerAuthentificationType
    {
        WindowsAuthentification = 0,
        SQLServerAuthentification = 1
    }

    /// <summary>JSON answer of an action: the value it produced.</summary>
    public class GenericActionResult<T>
    {
        public GenericActionResult(T data)
        {
            Data = data;
        }

        public T Data { get; set; }
    }
}
