/*
 * Declares two sets of numeric codes, one for categories and one for details, each grouped into
 * blocks of related values with gaps left between the blocks.
 */
namespace EVDELIX

{
    enum ExceptionCategory

    {

        CONFIG       = 0,

        COMMAND      = 1,



        READ_PARAM   = 10,

        WRITE_PARAM  = 11,

        FLAG_STATUS  = 12,

        EXEC_COMMAND = 13,

        CARD_MANAGER = 14,



        SN           = 20

    }



    enum ExceptionDetail

    {

        SMALL_LOOP_VALUE        = 0,

        REPEATED_ID             = 1,



        /// <summary>
        /// Explicit numbers keep each member's value fixed even if new members are later placed in
        /// a gap, such as between 1 and 21.
        /// </summary>
        PARAMETER_READ_ERROR    = 21,



        NO_RETURN               = 22,

        NOT_VALID_RETURN        = 23,

        INVALID_RETURN_VALUE    = 24,

        INVALID_STATUS_VALUE    = 25,

        RETURN_ERROR            = 26,

        CHECKSUM_ERROR          = 27,

        BAD_RESPONSE            = 28,

        UNKNOWN_CARD            = 29,



        GET_SN_ERROR            = 40,

        SET_SN_ERROR            = 41,

    }

}
