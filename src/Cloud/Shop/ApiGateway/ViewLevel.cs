namespace Cloud.Shop.ApiGateway
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ViewLevel
    {

        Tenant = 0,

        Destination = 1,
    }
}
