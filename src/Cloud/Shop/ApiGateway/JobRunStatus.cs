namespace Cloud.Shop.ApiGateway
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum JobRunStatus
    {

        [System.Runtime.Serialization.EnumMember(Value = @"Running")]
        Running = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Finished")]
        Finished = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Failed")]
        Failed = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"AwaitingReview")]
        AwaitingReview = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Reviewed")]
        Reviewed = 4,
    }
}
