using System;

namespace Api.Model
{
	public class CDItem
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
	public class BaseParams
	{
		public int? Limit { get; set; }    // Limit number of results returned in query
		public int? Offset { get; set; }   // Rowstart of results returned in query	
	}

    public class CDParams : BaseParams
    {
        /// <summary>
        /// Unlike Limit and Offset this is not nullable, so an unset value reads as 0.
        /// </summary>
        public int MinValue { get; set; }
    }

    public class ResultWrapper<T>
    {
        public T Item { get; set; }
        public DateTime requested { get; set; }
    }
}
