// Stand-in for the vendor framework's namespaces that the files of group 3 name only in their
// using lines; none of their types is called.
namespace VCLib.SDProcessing { }
namespace VCLib.Expressions.DataModel.Accessories { }
namespace VCLib.Expressions.DataModel.Queries { }
namespace VCLib.Expressions.DataModel.Queries.Constraints { }
namespace VCLib.Expressions.DataModel.Queries.Constraints.Predicates { }
namespace VCLib.Expressions.DataModel.Queries.Sorts { }
namespace VCLib.Expressions.Normalization { }
namespace VCLib.Expressions.Normalization.Options { }
namespace VCLib.Expressions.Tags.GroupExpressions { }
namespace VCLib.Expressions.Tags.Operators.Binary { }
namespace VCLib.Expressions.Tags.Operators.Unary { }
namespace VCLib.Expressions.Tags.Properties { }
namespace VCLib.Expressions.Tags.Values { }
namespace VCLib.Expressions.ViewModel { }
namespace VCLib.Entities.Common { }
namespace VCLib.Entities.Db { }
namespace VCLib.Exceptions { }
