namespace garretor
{
    /// <summary>
    /// One action of this machine, kept as XML (offline.ini) while the server cannot take it.
    /// </summary>
    public class ActionClass
    {
        public string Action { get; set; }

        public string Macid { get; set; }

        public string Cmpname { get; set; }

        public string Cpuid { get; set; }

        public bool Login_check { get; set; }

        public long Authorize_id { get; set; }

        public void set_action(string action)
        {
            Action = action;
        }
    }
}
