using System;
using TransferJSONProtocolLibrary.DataTypes;
using CalleLia.Helpers;
namespace CalleLia.Converters.CC_CV_Converters
{
    public static class SerieConvert
    {
        // Converts a Nullable<Enums.DeviceSerieEnum> to a valid DevSeriesEnum.
        // If deviceSerie is undefined, 0 will be returned.
        // If deviceSerie is defined but is not known, a NotImplementedException will be raised.
        public static DevSeriesEnum CCToCV(Enums.DeviceSerieEnum? deviceSerie)
        {
            if (!deviceSerie.HasValue)
            {
                // A missing series becomes the value 0 of DevSeriesEnum, not an exception.
                return 0;
            }
            else
            {
                Enums.DeviceSerieEnum value = deviceSerie.Value;

                // Serie ids are 1 to 7, so the byte cast cannot overflow.
                byte serieId =
                    (byte)SqlDataHelper.EnumToSerieId(value);

                DevSeriesEnum result =
                    (DevSeriesEnum)serieId;

                // Throws when the protocol enum has no member with this id, so both enums must
                // list the same series numbers.
                if (!Enum.IsDefined(typeof(DevSeriesEnum), result))
                    throw new NotImplementedException($"{nameof(SerieConvert)}.{nameof(CCToCV)}");

                return result;
            }
        }
    }
}
