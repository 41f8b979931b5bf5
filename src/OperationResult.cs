/// <summary>StartDriver's result: whether the browser is up, and the error when not.</summary>
public class OperationResult
{
    public bool Succeeded;

    public string Message = "";
}
