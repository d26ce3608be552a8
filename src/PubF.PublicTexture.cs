/*
 * Fills the static texture fields and arrays of the partial class PubF. For each one it calls
 * LoadTextureFromRes with the field's current value and a resource name, casts the result to
 * Texture2D and stores it back in that same field. Six names get gLangStr appended, and those six
 * fields are set to null first. Every other name is fixed, or built from a prefix, a loop index
 * and sometimes a suffix. gLangStr and every array must already be set when the method runs. Once
 * all textures are assigned it calls LoadGirl, so calling the method again repeats every load in
 * the same order.
 */
using UnityEngine;
using System;
using UnityScript.Lang;
using Boo.Lang;

public partial class PubF : MonoBehaviour 
{
	/// <summary>
	/// Runs the loads one after another with no branching, so the texture fields change in source
	/// order. Each line is `field = (Texture2D)LoadTextureFromRes(field, name)`, which means the
	/// loader always sees what the field held before this call: null for the six cleared fields,
	/// and the previous value for all others. An exception from any line ends the method. Fields
	/// above that line are then already replaced, fields below it keep their earlier values, and
	/// LoadGirl is not called.
	/// </summary>
	public static void LoadPublicTexture()
	{
		// A single counter is shared by every loop below. Each for statement sets it again, so no
		// value carries over from one loop to the next.
		var i=0;
		
		// These six are the only fields cleared before loading, and they are the ones whose names
		// depend on gLangStr. Because of the null, the loader gets null for them instead of a
		// texture loaded under an earlier gLangStr. All other fields are passed in with their
		// current value.
		TexPT_btn_help=null;
		TexLC_memu_stamp_1=null;
		TexLC_memu_stamp_2=null;
		TexLC_memu_stamp_3=null;
		TexLC_memu_stamp_4=null;
		TexPT_btn_Detail=null;
		
		// The resource name is the fixed base with gLangStr appended directly, with no separator.
		// The explicit cast lets a null result through as null. A returned object that is not a
		// Texture2D throws InvalidCastException, which stops the rest of the method.
		TexPT_btn_help=((Texture2D)(LoadTextureFromRes(TexPT_btn_help,"PT_btn_help" + gLangStr)));
		TexLC_memu_stamp_1=((Texture2D)(LoadTextureFromRes(TexLC_memu_stamp_1,"LC_memu_stamp_1" + gLangStr)));
		TexLC_memu_stamp_2=((Texture2D)(LoadTextureFromRes(TexLC_memu_stamp_2,"LC_memu_stamp_2" + gLangStr)));
		TexLC_memu_stamp_3=((Texture2D)(LoadTextureFromRes(TexLC_memu_stamp_3,"LC_memu_stamp_3" + gLangStr)));
		TexLC_memu_stamp_4=((Texture2D)(LoadTextureFromRes(TexLC_memu_stamp_4,"LC_memu_stamp_4" + gLangStr)));
		TexPT_btn_Detail=((Texture2D)(LoadTextureFromRes(TexPT_btn_Detail,"PT_btn_Detail" + gLangStr)));
		
		
		
		
		// From here on no name uses gLangStr. These three and every later field get the same
		// resource name whatever language string is set.
		TexPT_backButton2=((Texture2D)(LoadTextureFromRes(TexPT_backButton2,"PT_backButton2")));
		TexPT_btn_delete2=((Texture2D)(LoadTextureFromRes(TexPT_btn_delete2,"PT_btn_delete2")));
		TexPT_icon_email=((Texture2D)(LoadTextureFromRes(TexPT_icon_email,"PT_icon_email")));
		
		
		#region
		// Six icon textures. Each field name is its resource name with "Tex" in front, which is
		// the pattern for most fields in this method.
		TexPT_Gift_icon=((Texture2D)(LoadTextureFromRes(TexPT_Gift_icon,"PT_Gift_icon")));
		TexPT_Horse_icon=((Texture2D)(LoadTextureFromRes(TexPT_Horse_icon,"PT_Horse_icon")));
		TexPT_User_icon=((Texture2D)(LoadTextureFromRes(TexPT_User_icon,"PT_User_icon")));
		TexPT_UserGroup_icon=((Texture2D)(LoadTextureFromRes(TexPT_UserGroup_icon,"PT_UserGroup_icon")));
		TexPT_Shirt_icon=((Texture2D)(LoadTextureFromRes(TexPT_Shirt_icon,"PT_Shirt_icon")));
		TexPT_Jockey_icon=((Texture2D)(LoadTextureFromRes(TexPT_Jockey_icon,"PT_Jockey_icon")));
		
		// Three numbered PT_qty textures are kept in three separate fields instead of an array, so
		// each one has its own line.
		TexPT_qty1=((Texture2D)(LoadTextureFromRes(TexPT_qty1,"PT_qty1")));
		TexPT_qty2=((Texture2D)(LoadTextureFromRes(TexPT_qty2,"PT_qty2")));
		TexPT_qty3=((Texture2D)(LoadTextureFromRes(TexPT_qty3,"PT_qty3")));
		
		
		// A single texture whose resource name matches its field name without the Tex prefix.
		TexPT_GoToLinkButton=((Texture2D)(LoadTextureFromRes(TexPT_GoToLinkButton,"PT_GoToLinkButton")));
		
		// Base horse tag plus two variants, race and mating. Each variant has its own field and
		// its own fixed name.
		TexPT_number_horse_tag=((Texture2D)(LoadTextureFromRes(TexPT_number_horse_tag,"PT_number_horse_tag")));
		TexPT_number_horse_tag_race=((Texture2D)(LoadTextureFromRes(TexPT_number_horse_tag_race,"PT_number_horse_tag_race")));
		TexPT_number_horse_tag_mating=((Texture2D)(LoadTextureFromRes(TexPT_number_horse_tag_mating,"PT_number_horse_tag_mating")));
		
		// Star set. The BN names have full and half forms, each in a plain and a "_blue" version,
		// which gives four fields besides the two PT stars.
		TexPT_star=((Texture2D)(LoadTextureFromRes(TexPT_star,"PT_star")));
		TexPT_orangeStar=((Texture2D)(LoadTextureFromRes(TexPT_orangeStar,"PT_orangeStar")));
		TexBN_horse_star_mating_2=((Texture2D)(LoadTextureFromRes(TexBN_horse_star_mating_2,"BN_horse_star_mating_2")));
		TexBN_horse_star_mating_half_2=((Texture2D)(LoadTextureFromRes(TexBN_horse_star_mating_half_2,"BN_horse_star_mating_half_2")));
		TexBN_horse_star_mating_2_blue=((Texture2D)(LoadTextureFromRes(TexBN_horse_star_mating_2_blue,"BN_horse_star_mating_2_blue")));
		TexBN_horse_star_mating_half_2_blue=((Texture2D)(LoadTextureFromRes(TexBN_horse_star_mating_half_2_blue,"BN_horse_star_mating_half_2_blue")));
		
		// Larger star textures, loaded into their own fields apart from the two PT star fields
		// above.
		TexPT_Bigstar=((Texture2D)(LoadTextureFromRes(TexPT_Bigstar,"PT_Bigstar")));
		TexPT_BigorangeStar=((Texture2D)(LoadTextureFromRes(TexPT_BigorangeStar,"PT_BigorangeStar")));
		
		// Four icon textures whose names differ only in the suffix: GI, GII, GIII and GIint.
		TexPT_icon_GI=((Texture2D)(LoadTextureFromRes(TexPT_icon_GI,"PT_icon_GI")));
		TexPT_icon_GII=((Texture2D)(LoadTextureFromRes(TexPT_icon_GII,"PT_icon_GII")));
		TexPT_icon_GIII=((Texture2D)(LoadTextureFromRes(TexPT_icon_GIII,"PT_icon_GIII")));
		TexPT_icon_GIint=((Texture2D)(LoadTextureFromRes(TexPT_icon_GIint,"PT_icon_GIint")));
		
		
		
		// Five placing icons, First to Fourth and Lost. They are separate fields, so their order
		// here has no effect on how they are indexed anywhere.
		TexPT_icon_First=((Texture2D)(LoadTextureFromRes(TexPT_icon_First,"PT_icon_First")));
		TexPT_icon_Second=((Texture2D)(LoadTextureFromRes(TexPT_icon_Second,"PT_icon_Second")));
		TexPT_icon_Third=((Texture2D)(LoadTextureFromRes(TexPT_icon_Third,"PT_icon_Third")));
		TexPT_icon_Fourth=((Texture2D)(LoadTextureFromRes(TexPT_icon_Fourth,"PT_icon_Fourth")));
		TexPT_icon_Lost=((Texture2D)(LoadTextureFromRes(TexPT_icon_Lost,"PT_icon_Lost")));
		
		
		// The no/yes pair, loaded as two separate fields.
		TexPT_btn_no=((Texture2D)(LoadTextureFromRes(TexPT_btn_no,"PT_btn_no")));
		TexPT_btn_yes=((Texture2D)(LoadTextureFromRes(TexPT_btn_yes,"PT_btn_yes")));
		
		// One FB-prefixed texture, the last of this region.
		TexFB_btn_facebook=((Texture2D)(LoadTextureFromRes(TexFB_btn_facebook,"FB_btn_facebook")));
		
		#endregion
		
		
		// Both loops start at index 1, so slot 0 of TexLD_loading and of TexCB_connecting is never
		// written here. The names carry an underscore before the index, following "LD_loading_"
		// and "CB_connecting_". Each array has to exist already, because reading .Length on null
		// throws NullReferenceException. Each array's own length decides how many names are tried.
		for( i = 1; i<TexLD_loading.Length; i++)		TexLD_loading[i] = ((Texture2D)(LoadTextureFromRes(TexLD_loading[i],"LD_loading_" + CStr(i))));
		for( i = 1; i<TexCB_connecting.Length; i++)		TexCB_connecting[i] = ((Texture2D)(LoadTextureFromRes(TexCB_connecting[i],"CB_connecting_" + CStr(i))));
		
		// The top bar background. It is loaded ahead of the three top bar icons and the digit set
		// that follow it.
		TexPT_bar_top=((Texture2D)(LoadTextureFromRes(TexPT_bar_top,"PT_bar_top")));
		
		
		// Coin, diamond and energy icons for the top bar, each in its own field with a fixed name.
		TexPT_bar_top_coin=((Texture2D)(LoadTextureFromRes(TexPT_bar_top_coin,"PT_bar_top_coin")));
		TexPT_bar_top_diamond=((Texture2D)(LoadTextureFromRes(TexPT_bar_top_diamond,"PT_bar_top_diamond")));
		TexPT_bar_top_energy=((Texture2D)(LoadTextureFromRes(TexPT_bar_top_energy,"PT_bar_top_energy")));
		// This is the one loop in the method that starts at 0, so slot 0 is filled as well. With
		// 10 slots it would request names built from "PT_digi_" and the indices 0 to 9, ten loads
		// in all.
		for( i = 0; i<TexPT_digi.Length; i++)		TexPT_digi[i] = ((Texture2D)(LoadTextureFromRes(TexPT_digi[i],"PT_digi_" + CStr(i))));
		// The dot goes in a separate field beside the digit array, not into one of its slots.
		TexPT_digi_dot=((Texture2D)(LoadTextureFromRes(TexPT_digi_dot,"PT_digi_dot")));
		
		
		// Male and female icons plus a rider ticket icon, each with a fixed name.
		TexPT_icon_male=((Texture2D)(LoadTextureFromRes(TexPT_icon_male,"PT_icon_male")));
		TexPT_icon_female=((Texture2D)(LoadTextureFromRes(TexPT_icon_female,"PT_icon_female")));
		TexPT_rider_ticket=((Texture2D)(LoadTextureFromRes(TexPT_rider_ticket,"PT_rider_ticket")));
		
		// A selecting-state light texture. The plain PT_btn_light texture is loaded further down
		// into a different field.
		TexPT_btn_light_selecting=((Texture2D)(LoadTextureFromRes(TexPT_btn_light_selecting,"PT_btn_light_selecting")));
		// There is no underscore between "PT_status_arrow" and the index, unlike the loading
		// loops, so renaming resources must keep that form. Slot 0 is skipped.
		for( i = 1; i<TexPT_status_arrow.Length; i++)		TexPT_status_arrow[i] = ((Texture2D)(LoadTextureFromRes(TexPT_status_arrow[i],"PT_status_arrow" + CStr(i))));
		
		
		// A base weather tag plus three numbered variants, all in separate fields and not in an
		// array.
		TexPT_info_tag_weather=((Texture2D)(LoadTextureFromRes(TexPT_info_tag_weather,"PT_info_tag_weather")));
		TexPT_info_tag_weather_1=((Texture2D)(LoadTextureFromRes(TexPT_info_tag_weather_1,"PT_info_tag_weather_1")));
		TexPT_info_tag_weather_2=((Texture2D)(LoadTextureFromRes(TexPT_info_tag_weather_2,"PT_info_tag_weather_2")));
		TexPT_info_tag_weather_3=((Texture2D)(LoadTextureFromRes(TexPT_info_tag_weather_3,"PT_info_tag_weather_3")));
		
		// Plain light texture, distinct from TexPT_btn_light_selecting loaded above.
		TexPT_btn_light=((Texture2D)(LoadTextureFromRes(TexPT_btn_light,"PT_btn_light")));
		
		
		// Three icon fields with fixed names, loaded in this order.
		TexPT_ActionPoint_icon=((Texture2D)(LoadTextureFromRes(TexPT_ActionPoint_icon,"PT_ActionPoint_icon")));
		TexPT_Coin_icon=((Texture2D)(LoadTextureFromRes(TexPT_Coin_icon,"PT_Coin_icon")));
		TexPT_Credits_icon=((Texture2D)(LoadTextureFromRes(TexPT_Credits_icon,"PT_Credits_icon")));
		
		
		
		#region
		
		// Start of a region of MA and TR textures mixed with a few PT ones. Every line here still
		// follows the same load, cast and store form.
		TexMA_style_sign_bg=((Texture2D)(LoadTextureFromRes(TexMA_style_sign_bg,"MA_style_sign_bg")));	
		TexMA_style_arrow1=((Texture2D)(LoadTextureFromRes(TexMA_style_arrow1,"MA_style_arrow1")));
		
		// Down and up arrows, then a ticket icon, each a separate field.
		TexMA_arrow_down=((Texture2D)(LoadTextureFromRes(TexMA_arrow_down,"MA_arrow_down")));	
		TexMA_arrow_up=((Texture2D)(LoadTextureFromRes(TexMA_arrow_up,"MA_arrow_up")));	
		TexPT_icon_ticket=((Texture2D)(LoadTextureFromRes(TexPT_icon_ticket,"PT_icon_ticket")));	
		// The range is 1 to Length-1, with slot 0 left alone.
		for( i = 1; i<TexTR_FoodIcon.Length; i++)		TexTR_FoodIcon[i] = ((Texture2D)(LoadTextureFromRes(TexTR_FoodIcon[i],"TR_FoodIcon" + CStr(i))));	
		// Same bounds as the food icon loop: index 1 up to Length minus 1. Here an underscore
		// comes before the index in "HS_btn_training_injection_".
		for( i = 1; i<TexHS_btn_training_injection.Length; i++)		TexHS_btn_training_injection[i] = ((Texture2D)(LoadTextureFromRes(TexHS_btn_training_injection[i],"HS_btn_training_injection_" + CStr(i))));	
		// TR_rider_ticket is a different resource and field from PT_rider_ticket loaded earlier.
		TexTR_rider_ticket=((Texture2D)(LoadTextureFromRes(TexTR_rider_ticket,"TR_rider_ticket")));	
		// Friend icon, then three friend bar icons, each with its own fixed name.
		TexPT_icon_friend=((Texture2D)(LoadTextureFromRes(TexPT_icon_friend,"PT_icon_friend")));
		TexPT_friend_bar_icon_horse_king=((Texture2D)(LoadTextureFromRes(TexPT_friend_bar_icon_horse_king,"PT_friend_bar_icon_horse_king")));
		TexPT_friend_bar_icon_trainer=((Texture2D)(LoadTextureFromRes(TexPT_friend_bar_icon_trainer,"PT_friend_bar_icon_trainer")));
		TexPT_friend_bar_icon_organization=((Texture2D)(LoadTextureFromRes(TexPT_friend_bar_icon_organization,"PT_friend_bar_icon_organization")));
		TexPT_FullWin=((Texture2D)(LoadTextureFromRes(TexPT_FullWin,"PT_FullWin")));
		
		#endregion
		
		// Four tag textures, A to D, in separate fields.
		TexPT_tag_A=((Texture2D)(LoadTextureFromRes(TexPT_tag_A,"PT_tag_A")));
		TexPT_tag_B=((Texture2D)(LoadTextureFromRes(TexPT_tag_B,"PT_tag_B")));
		TexPT_tag_C=((Texture2D)(LoadTextureFromRes(TexPT_tag_C,"PT_tag_C")));
		TexPT_tag_D=((Texture2D)(LoadTextureFromRes(TexPT_tag_D,"PT_tag_D")));
		
		#region
		
		
		// Four login bonus textures: a get light, a level button, its selecting light and its dark
		// state.
		TexGF_login_bonus_get_light=((Texture2D)(LoadTextureFromRes(TexGF_login_bonus_get_light,"GF_login_bonus_get_light")));	
		TexGF_login_bonus_lv_btn=((Texture2D)(LoadTextureFromRes(TexGF_login_bonus_lv_btn,"GF_login_bonus_lv_btn")));	
		TexGF_login_bonus_lv_btn_selecting_light=((Texture2D)(LoadTextureFromRes(TexGF_login_bonus_lv_btn_selecting_light,"GF_login_bonus_lv_btn_selecting_light")));
		TexGF_login_bonus_lv_btn_dark=((Texture2D)(LoadTextureFromRes(TexGF_login_bonus_lv_btn_dark,"GF_login_bonus_lv_btn_dark")));	
		
		
		// One selected-state timetable tag, loaded in its own field before the two timetable
		// arrays are filled.
		TexPT_timetable_serial_tag_selected=((Texture2D)(LoadTextureFromRes(TexPT_timetable_serial_tag_selected,"PT_timetable_serial_tag_selected")));	
		// Two loops over different arrays, each bounded by its own length. The serial names have
		// an underscore before the index. The tag names ("RC_timetable_serial_tag" then the index)
		// do not.
		for( i = 1; i<TexRC_timetable_serial.Length; i++)		TexRC_timetable_serial[i] = ((Texture2D)(LoadTextureFromRes(TexRC_timetable_serial[i],"RC_timetable_serial_" + CStr(i))));
		for( i = 1; i<TexRC_timetable_serial_tag.Length; i++)		TexRC_timetable_serial_tag[i] = ((Texture2D)(LoadTextureFromRes(TexRC_timetable_serial_tag[i],"RC_timetable_serial_tag" + CStr(i))));
		// Slots 1 to Length minus 1 of TexIR_HorseHair are filled from names with no underscore
		// before the index.
		for( i = 1; i<TexIR_HorseHair.Length; i++)		TexIR_HorseHair[i] = ((Texture2D)(LoadTextureFromRes(TexIR_HorseHair[i],"IR_HorseHair" + CStr(i))));		
		
		// Unlike the other fixed names, this one is not the field name without "Tex": the resource
		// name ends in "1".
		TexHorse_Shadow=((Texture2D)(LoadTextureFromRes(TexHorse_Shadow,"Horse_Shadow1")));
		
		
		#endregion
		
		
		// The digits 0 to 9 and the symbol textures of the top bar number font are separate
		// fields, not an array. Adding a glyph therefore means adding a field and a line here.
		TexPT_top_bar_no_0=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_0,"PT_top_bar_no_0")));
		TexPT_top_bar_no_1=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_1,"PT_top_bar_no_1")));
		TexPT_top_bar_no_2=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_2,"PT_top_bar_no_2")));
		TexPT_top_bar_no_3=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_3,"PT_top_bar_no_3")));
		TexPT_top_bar_no_4=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_4,"PT_top_bar_no_4")));
		TexPT_top_bar_no_5=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_5,"PT_top_bar_no_5")));
		TexPT_top_bar_no_6=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_6,"PT_top_bar_no_6")));
		TexPT_top_bar_no_7=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_7,"PT_top_bar_no_7")));
		TexPT_top_bar_no_8=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_8,"PT_top_bar_no_8")));
		TexPT_top_bar_no_9=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_9,"PT_top_bar_no_9")));
		// Symbol glyphs of the same font. Their fixed names describe the character: stroke, colon,
		// m2, hyphen, full stop, percent, x, comma and plus.
		TexPT_top_bar_no_stroke=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_stroke,"PT_top_bar_no_stroke")));
		TexPT_top_bar_no_colon=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_colon,"PT_top_bar_no_colon")));
		TexPT_top_bar_no_m2=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_m2,"PT_top_bar_no_m2")));
		TexPT_top_bar_no_hyphen=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_hyphen,"PT_top_bar_no_hyphen")));
		TexPT_top_bar_no_full_stop=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_full_stop,"PT_top_bar_no_full_stop")));
		TexPT_top_bar_no_percent=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_percent,"PT_top_bar_no_percent")));
		TexPT_top_bar_no_x=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_x,"PT_top_bar_no_x")));
		TexPT_top_bar_no_comma=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_comma,"PT_top_bar_no_comma")));
		TexPT_top_bar_no_plus=((Texture2D)(LoadTextureFromRes(TexPT_top_bar_no_plus,"PT_top_bar_no_plus")));
		
		
		// Background, up and down arrow textures with the BR prefix.
		TexBR_arrow_bg=((Texture2D)(LoadTextureFromRes(TexBR_arrow_bg,"BR_arrow_bg")));	
		TexBR_arrow_up=((Texture2D)(LoadTextureFromRes(TexBR_arrow_up,"BR_arrow_up")));	
		TexBR_arrow_down=((Texture2D)(LoadTextureFromRes(TexBR_arrow_down,"BR_arrow_down")));	
		// Only the length of Texbox_body_1 bounds this loop, yet all ten arrays are indexed with
		// the same i. Each of the other nine must have at least as many slots, or an
		// IndexOutOfRangeException stops the method partway through. Every name is "box_", then
		// the index, then a part suffix such as "_body_1" or "_exit". Slot 0 of every array is
		// left alone.
		for( i = 1; i<Texbox_body_1.Length; i++){
			Texbox_body_1[i] = ((Texture2D)(LoadTextureFromRes(Texbox_body_1[i],"box_" + CStr(i) + "_body_1")));
			Texbox_body_2[i] = ((Texture2D)(LoadTextureFromRes(Texbox_body_2[i],"box_" + CStr(i) + "_body_2")));
			Texbox_body_3[i] = ((Texture2D)(LoadTextureFromRes(Texbox_body_3[i],"box_" + CStr(i) + "_body_3")));
			Texbox_bottom_1[i] = ((Texture2D)(LoadTextureFromRes(Texbox_bottom_1[i],"box_" + CStr(i) + "_bottom_1")));
			Texbox_bottom_2[i] = ((Texture2D)(LoadTextureFromRes(Texbox_bottom_2[i],"box_" + CStr(i) + "_bottom_2")));
			Texbox_bottom_3[i] = ((Texture2D)(LoadTextureFromRes(Texbox_bottom_3[i],"box_" + CStr(i) + "_bottom_3")));
			Texbox_head_1[i] = ((Texture2D)(LoadTextureFromRes(Texbox_head_1[i],"box_" + CStr(i) + "_head_1")));
			Texbox_head_2[i] = ((Texture2D)(LoadTextureFromRes(Texbox_head_2[i],"box_" + CStr(i) + "_head_2")));
			Texbox_head_3[i] = ((Texture2D)(LoadTextureFromRes(Texbox_head_3[i],"box_" + CStr(i) + "_head_3")));
			Texbox_exit[i] = ((Texture2D)(LoadTextureFromRes(Texbox_exit[i],"box_" + CStr(i) + "_exit")));
		}
		// A single exit texture with its own fixed name, separate from the Texbox_exit array
		// filled in the loop.
		TexPT_Box_Exit=((Texture2D)(LoadTextureFromRes(TexPT_Box_Exit,"PT_Box_Exit")));
		
		// Three speak-name textures in separate fields, numbered 1 to 3.
		Texbox_speak_name_1=((Texture2D)(LoadTextureFromRes(Texbox_speak_name_1,"box_speak_name_1")));	
		Texbox_speak_name_2=((Texture2D)(LoadTextureFromRes(Texbox_speak_name_2,"box_speak_name_2")));	
		Texbox_speak_name_3=((Texture2D)(LoadTextureFromRes(Texbox_speak_name_3,"box_speak_name_3")));	
		// Bounded by Texbox_title_bar_a alone, so the b and c arrays need at least as many slots.
		// The names use i.ToString(): at i = 2 the three requests are "box_title_bar_2a",
		// "box_title_bar_2b" and "box_title_bar_2c".
		for( i = 1; i<Texbox_title_bar_a.Length; i++){
			Texbox_title_bar_a[i] = ((Texture2D)(LoadTextureFromRes(Texbox_title_bar_a[i],"box_title_bar_" + i.ToString() + "a")));
			Texbox_title_bar_b[i] = ((Texture2D)(LoadTextureFromRes(Texbox_title_bar_b[i],"box_title_bar_" + i.ToString() + "b")));
			Texbox_title_bar_c[i] = ((Texture2D)(LoadTextureFromRes(Texbox_title_bar_c[i],"box_title_bar_" + i.ToString() + "c")));
		}
		// Bounded by Texbox_title alone, so Texbox_detail_a, Texbox_detail_b and
		// Texbox_title_space_bar must be at least as long. At i = 1 the names are "box_title_1",
		// "box_detail_1a", "box_detail_1b" and "box_title_space_bar_1".
		for( i = 1; i<Texbox_title.Length; i++){
			Texbox_title[i] = ((Texture2D)(LoadTextureFromRes(Texbox_title[i],"box_title_" + i.ToString())));
			Texbox_detail_a[i] = ((Texture2D)(LoadTextureFromRes(Texbox_detail_a[i],"box_detail_" + i.ToString() + "a")));
			Texbox_detail_b[i] = ((Texture2D)(LoadTextureFromRes(Texbox_detail_b[i],"box_detail_" + i.ToString() + "b")));
			Texbox_title_space_bar[i] = ((Texture2D)(LoadTextureFromRes(Texbox_title_space_bar[i],"box_title_space_bar_" + i.ToString())));
		}
		
		// These five fixed names, "box_detail_4" to "box_detail_8", have no trailing letter. That
		// keeps them apart from the "a" and "b" names produced by the loop above.
		Texbox_detail_4=((Texture2D)(LoadTextureFromRes(Texbox_detail_4,"box_detail_4")));	
		Texbox_detail_5=((Texture2D)(LoadTextureFromRes(Texbox_detail_5,"box_detail_5")));	
		Texbox_detail_6=((Texture2D)(LoadTextureFromRes(Texbox_detail_6,"box_detail_6")));	
		Texbox_detail_7=((Texture2D)(LoadTextureFromRes(Texbox_detail_7,"box_detail_7")));	
		Texbox_detail_8=((Texture2D)(LoadTextureFromRes(Texbox_detail_8,"box_detail_8")));	
		
		// Three highlight textures with the suffixes a, b and c.
		Texbox_highlight_a=((Texture2D)(LoadTextureFromRes(Texbox_highlight_a,"box_highlight_a")));	
		Texbox_highlight_b=((Texture2D)(LoadTextureFromRes(Texbox_highlight_b,"box_highlight_b")));	
		Texbox_highlight_c=((Texture2D)(LoadTextureFromRes(Texbox_highlight_c,"box_highlight_c")));	
		
		
		// Three horizontal and three vertical separator textures, each set numbered 1 to 3.
		Texbox_leather_body_separate_1=((Texture2D)(LoadTextureFromRes(Texbox_leather_body_separate_1,"box_leather_body_separate_1")));	
		Texbox_leather_body_separate_2=((Texture2D)(LoadTextureFromRes(Texbox_leather_body_separate_2,"box_leather_body_separate_2")));	
		Texbox_leather_body_separate_3=((Texture2D)(LoadTextureFromRes(Texbox_leather_body_separate_3,"box_leather_body_separate_3")));	
		Texbox_leather_body_separate_vertical_1=((Texture2D)(LoadTextureFromRes(Texbox_leather_body_separate_vertical_1,"box_leather_body_separate_vertical_1")));	
		Texbox_leather_body_separate_vertical_2=((Texture2D)(LoadTextureFromRes(Texbox_leather_body_separate_vertical_2,"box_leather_body_separate_vertical_2")));	
		Texbox_leather_body_separate_vertical_3=((Texture2D)(LoadTextureFromRes(Texbox_leather_body_separate_vertical_3,"box_leather_body_separate_vertical_3")));	
		
		
		// Up, down, left and right arrow buttons, each in a fixed-name field.
		TexPT_btn_up=((Texture2D)(LoadTextureFromRes(TexPT_btn_up,"PT_btn_up")));
		TexPT_btn_down=((Texture2D)(LoadTextureFromRes(TexPT_btn_down,"PT_btn_down")));
		TexPT_btn_left=((Texture2D)(LoadTextureFromRes(TexPT_btn_left,"PT_btn_left")));
		TexPT_btn_right=((Texture2D)(LoadTextureFromRes(TexPT_btn_right,"PT_btn_right")));
		// Each colour has three numbered textures, 1 to 3, in separate fields: green, red, blue,
		// dark and orange, in that order.
		TexPT_btn_green_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_green_1,"PT_btn_green_1")));
		TexPT_btn_green_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_green_2,"PT_btn_green_2")));
		TexPT_btn_green_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_green_3,"PT_btn_green_3")));
		TexPT_btn_red_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_red_1,"PT_btn_red_1")));
		TexPT_btn_red_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_red_2,"PT_btn_red_2")));
		TexPT_btn_red_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_red_3,"PT_btn_red_3")));
		TexPT_btn_blue_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_blue_1,"PT_btn_blue_1")));
		TexPT_btn_blue_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_blue_2,"PT_btn_blue_2")));
		TexPT_btn_blue_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_blue_3,"PT_btn_blue_3")));
		TexPT_btn_dark_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_dark_1,"PT_btn_dark_1")));
		TexPT_btn_dark_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_dark_2,"PT_btn_dark_2")));
		TexPT_btn_dark_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_dark_3,"PT_btn_dark_3")));
		TexPT_btn_orange_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_orange_1,"PT_btn_orange_1")));
		TexPT_btn_orange_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_orange_2,"PT_btn_orange_2")));
		TexPT_btn_orange_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_orange_3,"PT_btn_orange_3")));
		
		// Gold has the same three-part form as the colours above.
		TexPT_btn_gold_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_gold_1,"PT_btn_gold_1")));
		TexPT_btn_gold_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_gold_2,"PT_btn_gold_2")));
		TexPT_btn_gold_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_gold_3,"PT_btn_gold_3")));
		
		
		// Each of energy, credit and diamond has three numbered textures and one unnumbered
		// texture. The unnumbered one is a separate field with its own name.
		TexPT_btn_energy_icon_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_energy_icon_1,"PT_btn_energy_icon_1")));
		TexPT_btn_energy_icon_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_energy_icon_2,"PT_btn_energy_icon_2")));
		TexPT_btn_energy_icon_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_energy_icon_3,"PT_btn_energy_icon_3")));
		TexPT_btn_energy_icon=((Texture2D)(LoadTextureFromRes(TexPT_btn_energy_icon,"PT_btn_energy_icon")));
		TexPT_btn_credit_icon_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_credit_icon_1,"PT_btn_credit_icon_1")));
		TexPT_btn_credit_icon_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_credit_icon_2,"PT_btn_credit_icon_2")));
		TexPT_btn_credit_icon_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_credit_icon_3,"PT_btn_credit_icon_3")));
		TexPT_btn_credit_icon=((Texture2D)(LoadTextureFromRes(TexPT_btn_credit_icon,"PT_btn_credit_icon")));
		TexPT_btn_diamond_icon_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_diamond_icon_1,"PT_btn_diamond_icon_1")));
		TexPT_btn_diamond_icon_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_diamond_icon_2,"PT_btn_diamond_icon_2")));
		TexPT_btn_diamond_icon_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_diamond_icon_3,"PT_btn_diamond_icon_3")));
		TexPT_btn_diamond_icon=((Texture2D)(LoadTextureFromRes(TexPT_btn_diamond_icon,"PT_btn_diamond_icon")));
		
		
		
		// Dark icon button set, numbered 1 to 3.
		TexPT_btn_icon_dark_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_icon_dark_1,"PT_btn_icon_dark_1")));
		TexPT_btn_icon_dark_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_icon_dark_2,"PT_btn_icon_dark_2")));
		TexPT_btn_icon_dark_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_icon_dark_3,"PT_btn_icon_dark_3")));
		
		// Gold-black and pink sets, each numbered 1 to 3 in separate fields.
		TexPT_btn_gold_black_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_gold_black_1,"PT_btn_gold_black_1")));
		TexPT_btn_gold_black_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_gold_black_2,"PT_btn_gold_black_2")));
		TexPT_btn_gold_black_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_gold_black_3,"PT_btn_gold_black_3")));
		TexPT_btn_pink_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_pink_1,"PT_btn_pink_1")));
		TexPT_btn_pink_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_pink_2,"PT_btn_pink_2")));
		TexPT_btn_pink_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_pink_3,"PT_btn_pink_3")));
		
		
		// Dark versions of the credit, diamond and energy icons. Each is distinct from the plain
		// and numbered icons above.
		TexPT_btn_credit_icon_dark=((Texture2D)(LoadTextureFromRes(TexPT_btn_credit_icon_dark,"PT_btn_credit_icon_dark")));
		TexPT_btn_diamond_icon_dark=((Texture2D)(LoadTextureFromRes(TexPT_btn_diamond_icon_dark,"PT_btn_diamond_icon_dark")));
		TexPT_btn_energy_icon_dark=((Texture2D)(LoadTextureFromRes(TexPT_btn_energy_icon_dark,"PT_btn_energy_icon_dark")));
		
		
		
		// BE bet button sets use a, b and c suffixes instead of numbers. Each set has three
		// separate fields.
		TexBE_bet_2a_btn_1a=((Texture2D)(LoadTextureFromRes(TexBE_bet_2a_btn_1a,"BE_bet_2a_btn_1a")));
		TexBE_bet_2a_btn_1b=((Texture2D)(LoadTextureFromRes(TexBE_bet_2a_btn_1b,"BE_bet_2a_btn_1b")));
		TexBE_bet_2a_btn_1c=((Texture2D)(LoadTextureFromRes(TexBE_bet_2a_btn_1c,"BE_bet_2a_btn_1c")));
		
		TexBE_bet_3_btn_1a=((Texture2D)(LoadTextureFromRes(TexBE_bet_3_btn_1a,"BE_bet_3_btn_1a")));
		TexBE_bet_3_btn_1b=((Texture2D)(LoadTextureFromRes(TexBE_bet_3_btn_1b,"BE_bet_3_btn_1b")));
		TexBE_bet_3_btn_1c=((Texture2D)(LoadTextureFromRes(TexBE_bet_3_btn_1c,"BE_bet_3_btn_1c")));
		
		TexBE_bet_2_btn_1_dark_a=((Texture2D)(LoadTextureFromRes(TexBE_bet_2_btn_1_dark_a,"BE_bet_2_btn_1_dark_a")));
		TexBE_bet_2_btn_1_dark_b=((Texture2D)(LoadTextureFromRes(TexBE_bet_2_btn_1_dark_b,"BE_bet_2_btn_1_dark_b")));
		TexBE_bet_2_btn_1_dark_c=((Texture2D)(LoadTextureFromRes(TexBE_bet_2_btn_1_dark_c,"BE_bet_2_btn_1_dark_c")));
		
		// Three numbered highlight textures come first, then a light-state set with a to c
		// suffixes.
		TexPT_btn_highlight_1=((Texture2D)(LoadTextureFromRes(TexPT_btn_highlight_1,"PT_btn_highlight_1")));
		TexPT_btn_highlight_2=((Texture2D)(LoadTextureFromRes(TexPT_btn_highlight_2,"PT_btn_highlight_2")));
		TexPT_btn_highlight_3=((Texture2D)(LoadTextureFromRes(TexPT_btn_highlight_3,"PT_btn_highlight_3")));
		TexBE_bet_2_btn_1_light_a=((Texture2D)(LoadTextureFromRes(TexBE_bet_2_btn_1_light_a,"BE_bet_2_btn_1_light_a")));
		TexBE_bet_2_btn_1_light_b=((Texture2D)(LoadTextureFromRes(TexBE_bet_2_btn_1_light_b,"BE_bet_2_btn_1_light_b")));
		TexBE_bet_2_btn_1_light_c=((Texture2D)(LoadTextureFromRes(TexBE_bet_2_btn_1_light_c,"BE_bet_2_btn_1_light_c")));
		
		// Grades A to F each have three numbered textures, 1 to 3, giving eighteen fields. S, SS
		// and question follow as single textures.
		TexPT_box_ability_A1=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_A1,"PT_box_ability_A1")));
		TexPT_box_ability_A2=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_A2,"PT_box_ability_A2")));
		TexPT_box_ability_A3=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_A3,"PT_box_ability_A3")));
		TexPT_box_ability_B1=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_B1,"PT_box_ability_B1")));
		TexPT_box_ability_B2=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_B2,"PT_box_ability_B2")));
		TexPT_box_ability_B3=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_B3,"PT_box_ability_B3")));
		TexPT_box_ability_C1=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_C1,"PT_box_ability_C1")));
		TexPT_box_ability_C2=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_C2,"PT_box_ability_C2")));
		TexPT_box_ability_C3=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_C3,"PT_box_ability_C3")));
		TexPT_box_ability_D1=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_D1,"PT_box_ability_D1")));
		TexPT_box_ability_D2=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_D2,"PT_box_ability_D2")));
		TexPT_box_ability_D3=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_D3,"PT_box_ability_D3")));
		TexPT_box_ability_E1=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_E1,"PT_box_ability_E1")));
		TexPT_box_ability_E2=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_E2,"PT_box_ability_E2")));
		TexPT_box_ability_E3=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_E3,"PT_box_ability_E3")));
		TexPT_box_ability_F1=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_F1,"PT_box_ability_F1")));
		TexPT_box_ability_F2=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_F2,"PT_box_ability_F2")));
		TexPT_box_ability_F3=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_F3,"PT_box_ability_F3")));
		TexPT_box_ability_S=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_S,"PT_box_ability_S")));
		TexPT_box_ability_SS=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_SS,"PT_box_ability_SS")));
		TexPT_box_ability_question=((Texture2D)(LoadTextureFromRes(TexPT_box_ability_question,"PT_box_ability_question")));
		
		
		
		// Tick, list button and max tag textures with the MA prefix.
		TexMA_menu_btn_tick=((Texture2D)(LoadTextureFromRes(TexMA_menu_btn_tick,"MA_menu_btn_tick")));	
		TexMA_box_list_btn=((Texture2D)(LoadTextureFromRes(TexMA_box_list_btn,"MA_box_list_btn")));	
		TexMA_tag_max=((Texture2D)(LoadTextureFromRes(TexMA_tag_max,"MA_tag_max")));	
		
		
		// Four fixed-name textures: an fb button, a purchase box, and two inside separators.
		TexPT_btn_fb=((Texture2D)(LoadTextureFromRes(TexPT_btn_fb,"PT_btn_fb")));
		TexPT_btn_purchase_box=((Texture2D)(LoadTextureFromRes(TexPT_btn_purchase_box,"PT_btn_purchase_box")));
		TexMA_box_leather_inside_separate=((Texture2D)(LoadTextureFromRes(TexMA_box_leather_inside_separate,"MA_box_leather_inside_separate")));
		TexMA_box_leather_inside_separate_2=((Texture2D)(LoadTextureFromRes(TexMA_box_leather_inside_separate_2,"MA_box_leather_inside_separate_2")));
		
		
		// A dark background field, loaded before the two indexed arrays that follow.
		TexPT_Dark_BG=((Texture2D)(LoadTextureFromRes(TexPT_Dark_BG,"PT_Dark_BG")));
		// Cup names and horse-condition names both carry an underscore before the index. Each loop
		// is bounded by its own array's length and skips slot 0.
		for( i = 1; i<TexPT_Cup.Length; i++)		TexPT_Cup[i] = ((Texture2D)(LoadTextureFromRes(TexPT_Cup[i],"PT_Cup_" + CStr(i))));
		for( i = 1; i<TexPT_horse_condition.Length; i++)		TexPT_horse_condition[i] = ((Texture2D)(LoadTextureFromRes(TexPT_horse_condition[i],"PT_horse_condition_" + CStr(i))));
		
		#region
		
		// Three named login item textures, each in a separate field.
		TexPT_login_item_beer=((Texture2D)(LoadTextureFromRes(TexPT_login_item_beer,"PT_login_item_beer")));
		TexPT_login_item_ginseng=((Texture2D)(LoadTextureFromRes(TexPT_login_item_ginseng,"PT_login_item_ginseng")));
		TexPT_login_item_vitamin=((Texture2D)(LoadTextureFromRes(TexPT_login_item_vitamin,"PT_login_item_vitamin")));
		// The injection login items are an array filled from slot 1, with an underscore before the
		// index in "PT_login_item_injection_".
		for( i = 1; i<TexPT_login_item_injection.Length; i++)		TexPT_login_item_injection[i] = ((Texture2D)(LoadTextureFromRes(TexPT_login_item_injection[i],"PT_login_item_injection_" + CStr(i))));
		
		#endregion
		
		// Leather background, a no button and three numbered power bar textures.
		TexMA_box_leather_bg=((Texture2D)(LoadTextureFromRes(TexMA_box_leather_bg,"MA_box_leather_bg")));
		TexMA_btn_no_w46_box_leather=((Texture2D)(LoadTextureFromRes(TexMA_btn_no_w46_box_leather,"MA_btn_no_w46_box_leather")));
		TexMA_table_power_bar_1=((Texture2D)(LoadTextureFromRes(TexMA_table_power_bar_1,"MA_table_power_bar_1")));
		TexMA_table_power_bar_2=((Texture2D)(LoadTextureFromRes(TexMA_table_power_bar_2,"MA_table_power_bar_2")));
		TexMA_table_power_bar_3=((Texture2D)(LoadTextureFromRes(TexMA_table_power_bar_3,"MA_table_power_bar_3")));
		
		// A single field that is separate from the Texbox_body_2 array. It is loaded by its fixed
		// name "box_4_body_2".
		Texbox_4_body_2=((Texture2D)(LoadTextureFromRes(Texbox_4_body_2,"box_4_body_2")));
		
		// The number comes before "_2" in these names, for example "MA_table_power_bar3_2". The
		// earlier power bar names put it after the underscore instead.
		TexMA_table_power_bar1_2=((Texture2D)(LoadTextureFromRes(TexMA_table_power_bar1_2,"MA_table_power_bar1_2")));
		TexMA_table_power_bar2_2=((Texture2D)(LoadTextureFromRes(TexMA_table_power_bar2_2,"MA_table_power_bar2_2")));
		TexMA_table_power_bar3_2=((Texture2D)(LoadTextureFromRes(TexMA_table_power_bar3_2,"MA_table_power_bar3_2")));
		TexMA_table_power_bar4_2=((Texture2D)(LoadTextureFromRes(TexMA_table_power_bar4_2,"MA_table_power_bar4_2")));
		
		#region
		
		// Eleven login reward textures, each in a separate field with a fixed name.
		TexMA_login_reward_coin=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_coin,"MA_login_reward_coin")));
		TexMA_login_reward_diamond=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_diamond,"MA_login_reward_diamond")));
		TexMA_login_reward_ganoderma=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_ganoderma,"MA_login_reward_ganoderma")));
		TexMA_login_reward_apple_vinegar=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_apple_vinegar,"MA_login_reward_apple_vinegar")));
		TexMA_login_reward_vitamin=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_vitamin,"MA_login_reward_vitamin")));
		TexMA_login_reward_recover_cure=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_recover_cure,"MA_login_reward_recover_cure")));
		TexMA_login_reward_calcium=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_calcium,"MA_login_reward_calcium")));
		TexMA_login_reward_electrolyte=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_electrolyte,"MA_login_reward_electrolyte")));
		TexMA_login_reward_amino_acid=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_amino_acid,"MA_login_reward_amino_acid")));
		TexMA_login_reward_teaser=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_teaser,"MA_login_reward_teaser")));
		TexMA_login_reward_rider_ticket=((Texture2D)(LoadTextureFromRes(TexMA_login_reward_rider_ticket,"MA_login_reward_rider_ticket")));
		#endregion
		
		// Two picture textures whose names differ only in the star count, 5 or 6.
		TexMA_box_pic_3_5star=((Texture2D)(LoadTextureFromRes(TexMA_box_pic_3_5star,"MA_box_pic_3_5star")));
		TexMA_box_pic_3_6star=((Texture2D)(LoadTextureFromRes(TexMA_box_pic_3_6star,"MA_box_pic_3_6star")));
		
		// Touch ripple frames fill slots 1 to Length minus 1. Slot 0 is not touched.
		for( i = 1; i<TexPT_touch_ripple.Length; i++)		TexPT_touch_ripple[i] = ((Texture2D)(LoadTextureFromRes(TexPT_touch_ripple[i],"PT_touch_ripple_" + CStr(i))));
		
		// Add button for the top bar, plus the SH_x2 texture.
		TexPT_bar_top_add_btn=((Texture2D)(LoadTextureFromRes(TexPT_bar_top_add_btn,"PT_bar_top_add_btn")));
		TexSH_x2=((Texture2D)(LoadTextureFromRes(TexSH_x2,"SH_x2")));	
								
		// The last texture load. After it, every field this method handles has been assigned.
		TexFB_Photo=((Texture2D)(LoadTextureFromRes(TexFB_Photo,"FB_Photo")));
		
		
		// Called only after every assignment above has finished. If any earlier load or cast
		// throws, this call is not reached.
		LoadGirl();
	}
}
