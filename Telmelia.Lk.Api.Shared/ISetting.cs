namespace Telmelia.Lk.Api.Shared
{
   /// <summary>
   /// Represents a client setting or environment variable
   /// </summary>
   public interface ISetting
   {
      /// <summary>
      /// Setting or variable unique key
      /// </summary>
      string Key { get; }

      /// <summary>
      /// Setting or variable name
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Setting or variable value encoded in invariant format
      /// </summary>
      string Value { get; }

      /// <summary>
      /// Value of setting or variable can be edited
      /// </summary>
      bool Editable { get; }
   }
}
