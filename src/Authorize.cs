/*
 * A plain record of public fields, with no logic of its own, for one user's authorization:
 * identity and password, authorize id and type, expiry, days remaining, score and update settings.
 */
using System;

namespace garretor
{
    public class Authorize
    {
        public string result;

        public long user_id;

        public string user_name;

        public string user_pwd;

        public string user_type;

        public long authorize_id;

        public string authorize_type;

        public string user_email;

        public DateTime overdue;

        public int remain_day;

        public decimal score;

        public int last_version;

        public bool soft_autoupdate;
    }
}
