/*
 * Output strings of the generator, shared by the port and clock builders and by Preview. Each
 * builder writes its own string here and Out_String_file joins them into Out_string.
 */
namespace Wiz_ARM
{
    public static class V
    {
        public static string Out_RCC = "";
        public static string Out_string = "";
        public static string Out_str_GPIO = "";
        public static string Out_str_RCC = "";
        public static string Out_str_GPIOA = "";
        public static string Out_str_GPIOB = "";
        public static string Out_str_GPIOC = "";
        public static string Out_str_GPIOD = "";
        public static string Out_str_GPIOE = "";
    }
}
