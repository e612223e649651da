// The assembly-level attributes of the generated model: they tell Entity Framework that this
// assembly holds the model's classes and how ParsedReport relates to RawReport.
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("ServiceAnalyticsModel", "FK_ParsedReports_RawReports", "RawReport", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Infragistics.Soa.Endpoint.models.RawReport), "ParsedReport", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Infragistics.Soa.Endpoint.models.ParsedReport), true)]
