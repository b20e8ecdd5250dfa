namespace Obrotro.PasswordManager.Service.Proxy.Provisioning
{
    using System.Xml.Serialization;

    // The SPML 2.0 enumerations used by the request and response types. The member names are the
    // schema's values, written and read as they stand, so none may be renamed.
    [XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public enum ExecutionModeType
    {
        synchronous,
        asynchronous,
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public enum ReturnDataType
    {
        identifier,
        data,
        everything,
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public enum StatusCodeType
    {
        success,
        failure,
        pending,
    }

    /// <summary>
    /// resultSetToLarge is spelled as the schema spells it.
    /// </summary>
    [XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public enum ErrorCode
    {
        malformedRequest,
        unsupportedOperation,
        unsupportedIdentifierType,
        noSuchIdentifier,
        customError,
        unsupportedExecutionMode,
        invalidContainment,
        noSuchRequest,
        unsupportedSelectionType,
        resultSetToLarge,
        unsupportedProfile,
        invalidIdentifier,
        alreadyExists,
        containerNotEmpty,
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public enum ModificationModeType
    {
        add,
        replace,
        delete,
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0:batch")]
    public enum ProcessingType
    {
        sequential,
        parallel,
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0:batch")]
    public enum OnErrorType
    {
        resume,
        exit,
    }
}
