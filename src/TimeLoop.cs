/*
 * Runs a console text quest as a loop of numbered scenes. RunGame starts looping music and then,
 * without end, does four things: location draws the scene for SceneId, trackMover swaps the music
 * if that scene changed track, gotoloc reads one key and picks the next SceneId, and the screen is
 * cleared. All state lives in static fields shared by these methods, so scenes, the pause menu and
 * the music toggle talk only through SceneId, backloc, track, playing, muted and the two progress
 * flags. Main must call InitializeEnvironment and ResetState before RunGame, which never returns.
 */
using System;

namespace TimeLoop
{
[MainClass]
public class TimeLoop
{
/// <summary>
/// Current scene: 0 settings, 1 main menu, 2 pause, 3 to 12 story scenes; location draws it and
/// gotoloc changes it.
/// </summary>
public static int SceneId;
/// <summary>
/// Last story scene shown. location records every SceneId except 0, 1 and 2, so the pause menu's
/// option 2 can return there. Example: in scene 5, key 9 sets SceneId to 2; location leaves backloc
/// at 5; key 2 restores scene 5.
/// </summary>
public static int backloc;
/// <summary>
/// playing and muted are only ever set by RunGame, music and stopMusic as the pairs 1/0 (music
/// on) or 0/1 (music off); both are 0 until RunGame runs.
/// </summary>
public static int playing;
public static int muted;
/// <summary>
/// Set to 1 when leaving scene 6 and back to 0 each time the main menu (scene 1) is drawn; scenes 6
/// and 8 read it.
/// </summary>
public static int medik = 0;
/// <summary>
/// Set to 1 when leaving scene 7 and back to 0 each time the main menu is drawn; scenes 7 and 8
/// read it.
/// </summary>
public static int ekipir = 0;
/// <summary>
/// Last key read by gotoloc, as a one-character string.
/// </summary>
public static string userChoose;
/// <summary>
/// The value track had before location ran this turn; trackMover compares the two to see whether
/// the scene asked for different music.
/// </summary>
public static string backTrack;
/// <summary>
/// File name of the music the current scene wants. Only scenes 1, 3, 10 and 12 set it, so every
/// other scene keeps the previous track.
/// </summary>
public static string track;
/// <summary>
/// Created in RunGame. stopMusic, music and trackMover all use it, so none of them may run before
/// RunGame.
/// </summary>
public static System.Media.SoundPlayer sound;
/// <summary>
/// Guards InitializeEnvironment so its setup body runs once.
/// </summary>
public static bool IsInitialized = false;
/// <summary>
/// Prints the text and options for SceneId and may update track, the progress flags and backloc; it
/// reads no input. Each scene is a separate if, so an unknown SceneId prints nothing.
/// </summary>
public static void location()
{
if (SceneId == 0)
{
PABCSystem.PABCSystem.Writeln((object)("Настройки"));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - включить/выключить музыку"));
PABCSystem.PABCSystem.Writeln((object)("2 - в главное меню"));
}
if (SceneId == 1)
{
// Drawing the main menu resets progress, so a new game starts with neither flag set.
ekipir = 0;
medik = 0;
PABCSystem.PABCSystem.Writeln((object)("TimeLoop : фантастический квест"));
PABCSystem.PABCSystem.Writeln((object)("Автор : BelroRix (Solvalio Team)"));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - начать игру"));
PABCSystem.PABCSystem.Writeln((object)("2 - настройки"));
track = "main.wav";
}
if (SceneId == 2)
{
PABCSystem.PABCSystem.Writeln((object)("Пауза"));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - включить/выключить музыку"));
PABCSystem.PABCSystem.Writeln((object)("2 - вернуться в игру"));
PABCSystem.PABCSystem.Writeln((object)("3 - в главное меню"));
}
if (SceneId == 3)
{
// Story scenes print the pause hint on a different background, then return to background 0, the
// one RunGame set.
CRT.CRT.TextBackground(6);
PABCSystem.PABCSystem.Writeln((object)("Кнопка 9 - выход в меню паузы"));
CRT.CRT.TextBackground(0);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Глава I"));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Башня стояла в нескольких десятках метров от края поляны. В темноте ночи её контуры светились ярко-синим светом. Что ни говори, а наши ребята знают толк в спецэффектах... Только не спрашивайте, почему центр управления путешествиями во времени находится в чаще леса."));
PABCSystem.PABCSystem.Writeln((object)("По прихоти директора, техники УПВ сделали башне подсветку с разными цветами. Каждый цвет что-то обозначал. Синий цвет был знаком внештатной ситуации высшего уровня."));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("А причина такого беспокойства заключалась в известии об исчезновении Президента."));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Ёпрст, ну почему именно в час ночи..."));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - далее"));
track = "stardust.wav";
}
if (SceneId == 4)
{
CRT.CRT.TextBackground(6);
PABCSystem.PABCSystem.Writeln((object)("Кнопка 9 - выход в меню паузы"));
CRT.CRT.TextBackground(0);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Быстро миновав контроль, я также быстро прошёл к лифтам и поднялся на третий этаж."));
PABCSystem.PABCSystem.Writeln((object)("Совещание должно было состояться в малом холле. Пройдя по коридору метров десять, я зашёл туда и занял подготовленное мне место."));
PABCSystem.PABCSystem.Writeln((object)("- ...и помните, друзья, что это дело чрезвычайной важности! - сказал директор, отчаянно пытаясь согнать со своего лица выражение страха. - Именно поэтому мы привлекаем всех сотрудников, включая тех, кто находится в резерве. Никогда раньше мы не занимались подобными делами."));
PABCSystem.PABCSystem.Writeln((object)("- А о чём идёт речь? - спросил кто-то сзади."));
PABCSystem.PABCSystem.Writeln((object)("Директор побагровел."));
PABCSystem.PABCSystem.Writeln((object)("- Объясню для особо одарённых ещё раз. Путешествия во времени нелегальны и опасны. Чаще всего, человек решается на такой поступок сам, по своей воле. Но здесь мы столкнулись с абсолютно другим случаем: человека насильно запихнули во временную петлю. Причём не абы кого, а самого Президента!"));
PABCSystem.PABCSystem.Writeln((object)("В зале воцарилась мёртвая тишина."));
PABCSystem.PABCSystem.Writeln((object)("- Всё произошло буквально несколько часов назад. В здании Правительства находятся несколько подразделений элитной гвардии. Впрочем, вы всё это уже знаете, если посмотрели телевизор. Теперь перейдём к основному - к плану действий."));
PABCSystem.PABCSystem.Writeln((object)("Зал одобрительно кивнул."));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - далее"));
}
if (SceneId == 5)
{
CRT.CRT.TextBackground(6);
PABCSystem.PABCSystem.Writeln((object)("Кнопка 9 - выход в меню паузы"));
CRT.CRT.TextBackground(0);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Директор минуту помолчал."));
PABCSystem.PABCSystem.Writeln((object)("После чего неожиданно произнёс:"));
PABCSystem.PABCSystem.Writeln((object)("- Можете идти. Каждый получит персональное уведомление через браслеты."));
PABCSystem.PABCSystem.Writeln((object)(""));
PABCSystem.PABCSystem.Writeln((object)("Толпа потихоньку начала выходить из зала. \"Браслетами\" назывались устройства экстренной связи, которую УПВ использовало только в самых крайних случаях. Например, как этот."));
PABCSystem.PABCSystem.Writeln((object)("Коридор наполнился тихим пиликаньем. Внезапно люди засуетились и стали пробираться к лифтам."));
PABCSystem.PABCSystem.Writeln((object)("Мой браслет тоже не молчал. Взглянув на него, я прочёл следующее:"));
PABCSystem.PABCSystem.Writeln((object)(""));
CRT.CRT.TextColor(11);
CRT.CRT.TextBackground(2);
PABCSystem.PABCSystem.Writeln((object)("-4 уровень - взять необходимую экипировку      "));
PABCSystem.PABCSystem.Writeln((object)("-2 уровень - пройти в медицинский корпус       "));
PABCSystem.PABCSystem.Writeln((object)("1 этаж - машина времени, координаты уже готовы "));
CRT.CRT.TextBackground(0);
CRT.CRT.TextColor(15);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - на -4 уровень"));
PABCSystem.PABCSystem.Writeln((object)("2 - на -2 уровень"));
PABCSystem.PABCSystem.Writeln((object)("3 - на 1 этаж"));
}
if (SceneId == 6)
{
CRT.CRT.TextBackground(6);
PABCSystem.PABCSystem.Writeln((object)("Кнопка 9 - выход в меню паузы"));
CRT.CRT.TextBackground(0);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
// The text shows medik as it was before this visit; gotoloc sets it to 1 only when the player
// leaves with key 1.
if (medik == 0)
{
PABCSystem.PABCSystem.Writeln((object)("Врач, прищурившись, посмотрел сначала на меня, потом на шкаф с ампулами."));
PABCSystem.PABCSystem.Writeln((object)("- Садитесь, молодой человек. - проговорил он, доставая из-под стола неведомо откуда взявшийся шприц."));
PABCSystem.PABCSystem.Writeln((object)("Несколько минут мучений - и всё готово."));
}
if (medik == 1)
{
PABCSystem.PABCSystem.Writeln((object)("Я здесь уже побывал, поэтому делать тут нечего."));
}
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - вернуться обратно"));
}
if (SceneId == 7)
{
CRT.CRT.TextBackground(6);
PABCSystem.PABCSystem.Writeln((object)("Кнопка 9 - выход в меню паузы"));
CRT.CRT.TextBackground(0);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
if (ekipir == 0)
{
PABCSystem.PABCSystem.Writeln((object)("Робот оглядел меня и быстро выплюнул бумажку с номером бокса, где лежала моя экипировка. Добравшись до бокса, я обнаружил там рюкзак со всякой всячиной - от запаса еды и питья до гравитационной брони и фотонного пистолета. Что ж, это мне точно пригодится."));
}
if (ekipir == 1)
{
PABCSystem.PABCSystem.Writeln((object)("Всё необходимое у меня есть."));
}
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - вернуться обратно"));
}
if (SceneId == 8)
{
CRT.CRT.TextBackground(6);
PABCSystem.PABCSystem.Writeln((object)("Кнопка 9 - выход в меню паузы"));
CRT.CRT.TextBackground(0);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
// The launch text appears only when both ekipir and medik are nonzero; if either is 0 the
// technician sends the player back. gotoloc repeats the same test, so key 1 leads to scene 9 or 10
// to match the text shown.
if ((ekipir == 0 || medik == 0) || (ekipir != 0 && medik == 0))
{
PABCSystem.PABCSystem.Writeln((object)("Техник внимательно посмотрел на меня."));
PABCSystem.PABCSystem.Writeln((object)("- Сначала выполните всё, что нужно, а потом приходите. Да побыстрее, времени остаётся всё меньше!"));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - вернуться назад"));
}
else
{
PABCSystem.PABCSystem.Writeln((object)("- Что ж, позывной Рубин, вы готовы к путешествию. - техник устало покачал головой. - Заходите в кабину..."));
PABCSystem.PABCSystem.Writeln((object)("- Может, вы хотя бы скажете мне, куда я отправляюсь? - спросил я озадаченно."));
PABCSystem.PABCSystem.Writeln((object)("- А, точно! - техник оживился. - Координаты назначения: Москва, 2144 год, 14 июля, среда, 15:38. Это ровно за 3 часа до того, как Президента переместили туда. Всё, теперь заходите в кабину..."));
PABCSystem.PABCSystem.Writeln((object)("2144 год. Это скачок почти на 100 лет в будущее. Интересно, что нас там ждёт..."));
PABCSystem.PABCSystem.Writeln((object)(""));
PABCSystem.PABCSystem.Writeln((object)("Браслет тихонько пиликнул. Я посмотрел на него и увидел только одно слово:"));
PABCSystem.PABCSystem.Writeln();
CRT.CRT.TextColor(11);
CRT.CRT.TextBackground(2);
PABCSystem.PABCSystem.Writeln((object)("Удачи. "));
CRT.CRT.TextBackground(0);
CRT.CRT.TextColor(15);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Теперь, кроме этого браслета, связи со своими у меня не будет. Да и то эта связь будет односторонней."));
PABCSystem.PABCSystem.Writeln((object)("Ну что, поехали?"));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - Поехали!"));
}
}
if (SceneId == 9)
{
CRT.CRT.TextBackground(6);
PABCSystem.PABCSystem.Writeln((object)("Кнопка 9 - выход в меню паузы"));
CRT.CRT.TextBackground(0);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Лифт. Как по мне - самое лучшее изобретение человека... После машины времени, конечно."));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - на -4 уровень"));
PABCSystem.PABCSystem.Writeln((object)("2 - на -2 уровень"));
PABCSystem.PABCSystem.Writeln((object)("3 - на 1 этаж"));
}
if (SceneId == 10)
{
track = "timetravel.wav";
CRT.CRT.TextBackground(6);
PABCSystem.PABCSystem.Writeln((object)("Кнопка 9 - выход в меню паузы"));
CRT.CRT.TextBackground(0);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Всё вокруг затряслось и закрутилось. Кабину затрясло, как будто все вулканы Камчатки начали извергаться одновременно. Меня придавило к полу кабины."));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Дальше уже ничего невозможно было разобрать. Всё плыло, бегало перед глазами, цвета смешивались..."));
PABCSystem.PABCSystem.Writeln((object)("Я помню только то, как я с треском слетел с берёзы около какого-то шоссе."));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - далее"));
}
if (SceneId == 11)
{
CRT.CRT.TextBackground(6);
PABCSystem.PABCSystem.Writeln((object)("Кнопка 9 - выход в меню паузы"));
CRT.CRT.TextBackground(0);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Машина передо мной резко затормозила. Я отпрянул в сторону и быстро скрылся в зарослях деревьев."));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Я бежал без оглядки, неведомо куда, лишь бы подальше от посторонних глаз. Мне было абсолютно плевать на то, что я нарушил уже +100500 правил и постановлений о путешествиях во времени... Ну не мог наш техник оказаться таким кривожопым, чтобы выкинуть меня прямо на шоссе!!! Или мог..."));
PABCSystem.PABCSystem.Writeln((object)("После получаса бега я, наконец-то остановился перевести дух."));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("1 - осмотреться"));
}
if (SceneId == 12)
{
track = "wayline.wav";
PABCSystem.PABCSystem.Writeln((object)("КОНЕЦ ДЕМО-ВЕРСИИ"));
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Данная игра является всего лишь демо-версией будущей игры. Выйдет она или нет - решать вам. Если вам понравилась эта демка - напишите по адресу"));
PABCSystem.PABCSystem.Writeln();
CRT.CRT.TextColor(12);
PABCSystem.PABCSystem.Writeln((object)("quest.author@mail.example"));
CRT.CRT.TextColor(15);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("или"));
PABCSystem.PABCSystem.Writeln();
CRT.CRT.TextColor(12);
PABCSystem.PABCSystem.Writeln((object)("social.example/questauthor"));
CRT.CRT.TextColor(15);
PABCSystem.PABCSystem.Writeln();
PABCSystem.PABCSystem.Writeln((object)("Всё зависит только от вас!"));
PABCSystem.PABCSystem.Writeln((object)(""));
PABCSystem.PABCSystem.Writeln((object)("Нажмите 1 для перехода в главное меню"));
}
// Menus 0, 1 and 2 are skipped so that backloc keeps the story scene to resume after a pause.
if (SceneId != 0 && SceneId != 1 && SceneId != 2)
backloc = SceneId;
}
/// <summary>
/// Stops playback and flips the pair to 0/1, but only from the playing state 1/0; in any other
/// state it does nothing.
/// </summary>
public static void stopMusic()
{
if (playing == 1 && muted == 0)
{
sound.Stop();
muted = 1;
playing = 0;
}
}
/// <summary>
/// Toggles music, but acts only in settings (0) or pause (2). When music is off (0/1) it loads the
/// current track and loops it, so music resumes with whatever the latest scene set; otherwise it
/// calls stopMusic.
/// </summary>
public static void music()
{
if (SceneId == 0 || SceneId == 2)
{
if (playing == 0 && muted == 1)
{
sound.SoundLocation = track;
sound.PlayLooping();
muted = 0;
playing = 1;
}
else
stopMusic();
}
}
/// <summary>
/// Blocks for one key and moves SceneId according to a table of transitions for each scene. Keys
/// not listed leave SceneId unchanged, so the loop redraws the same scene.
/// </summary>
public static void gotoloc()
{
userChoose = CRT.CRT.ReadKey().ToString();
// Key 9 opens the pause menu only from story scenes 3 to 11. The else-if chain below then sees
// SceneId 2 with key 9, which matches no pause option, so the pause menu is drawn on the next
// turn.
if (userChoose == "9" && SceneId != 1 && SceneId != 0 && SceneId != 2 && SceneId != 12)
SceneId = 2;
// The chain is else-if, so a SceneId set inside one branch is not handled again in the same call.
if (SceneId == 0)
{
if (userChoose == "1")
music();
if (userChoose == "2")
{
SceneId = 1;
}
}
else
if (SceneId == 1)
{
if (userChoose == "1")
SceneId = 3;
if (userChoose == "2")
SceneId = 0;
}
else
if (SceneId == 2)
{
if (userChoose == "1")
music();
// backloc was recorded by location, so this resumes the story scene the player paused from.
if (userChoose == "2")
SceneId = backloc;
if (userChoose == "3")
SceneId = 1;
}
else
if (SceneId == 3)
{
if (userChoose == "1")
SceneId = 4;
}
else
if (SceneId == 4)
{
if (userChoose == "1")
SceneId = 5;
}
else
if (SceneId == 5)
{
if (userChoose == "1")
SceneId = 7;
if (userChoose == "2")
SceneId = 6;
if (userChoose == "3")
SceneId = 8;
}
else
if (SceneId == 6)
{
if (userChoose == "1")
{
// Scene 9 offers the same three choices as scene 5, so scenes 6, 7 and 8 can be visited in any
// order.
SceneId = 9;
medik = 1;
}
}
else
if (SceneId == 7)
{
if (userChoose == "1")
{
SceneId = 9;
ekipir = 1;
}
}
else
if (SceneId == 8)
{
// Same test as in location, so the destination matches the text shown: scene 9 if either flag is
// 0, scene 10 once both are set.
if ((ekipir == 0 || medik == 0) || (ekipir != 0 && medik == 0))
{
if (userChoose == "1")
SceneId = 9;
}
else
{
if (userChoose == "1")
SceneId = 10;
}
}
else
if (SceneId == 9)
{
if (userChoose == "1")
SceneId = 7;
if (userChoose == "2")
SceneId = 6;
if (userChoose == "3")
SceneId = 8;
}
else
if (SceneId == 10)
{
if (userChoose == "1")
SceneId = 11;
}
else
if (SceneId == 11)
{
if (userChoose == "1")
SceneId = 12;
}
else
if (SceneId == 12)
{
// Scene 12 ignores key 9 and goes back to the main menu, where location resets both flags.
if (userChoose == "1")
SceneId = 1;
}
}
/// <summary>
/// Restarts the player with the new track when location changed track this turn and music is on.
/// While muted, the change is only kept in track, and music picks it up when unmuting. Example:
/// moving from scene 9 to 10, backTrack is "stardust.wav" (set by scene 3) and track becomes
/// "timetravel.wav", so that file is looped.
/// </summary>
public static void trackMover()
{
if (backTrack != track && playing == 1 && muted == 0)
{
sound.Stop();
sound.SoundLocation = track;
sound.PlayLooping();
}
}
/// <summary>
/// Starts main.wav looping, sets the music-on pair 1/0 and the main menu, then loops forever. Order
/// matters on each turn. backTrack must be saved before location can change track. trackMover must
/// run after location and before the blocking gotoloc, so the new scene's music starts while its
/// text is on screen. ClrScr clears the screen before the next draw.
/// </summary>
public static void RunGame()
{
sound = new System.Media.SoundPlayer();
sound.SoundLocation = "main.wav";
sound.PlayLooping();
playing = 1;
muted = 0;
SceneId = 1;
CRT.CRT.TextColor(15);
CRT.CRT.TextBackground(0);
while (true)
{
backTrack = track;
location();
trackMover();
gotoloc();
CRT.CRT.ClrScr();
}
}
/// <summary>
/// Switches the runtime library to console mode with a Russian locale, then calls aa, ac and ad;
/// IsInitialized makes this happen at most once.
/// </summary>
public static void InitializeEnvironment()
{
if (!IsInitialized)
{
IsInitialized = true;
PABCSystem.PABCSystem.IsConsoleApplication = true;
PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
PABCSystem_implementation______.PABCSystem_implementation______.aa();
PABCExtensions_implementation______.PABCExtensions_implementation______.ac();
CRT_implementation______.CRT_implementation______.ad();
}
}
/// <summary>
/// Clears the input and track strings so a run starts with no track chosen; scene 1 sets main.wav
/// on the first turn.
/// </summary>
public static void ResetState()
{
userChoose = "";
backTrack = "";
track = "";
}
public static void Main()
{
InitializeEnvironment();
ResetState();
RunGame();
}
}
/// <summary>
/// Marker attribute with no members, applied to TimeLoop above.
/// </summary>
public class MainClassAttribute : Attribute
{
public MainClassAttribute()
{}
}
}
namespace PABCSystem
{
/// <summary>
/// Declares console input and output. Each Read overload takes its variable by ref, so the
/// implementer assigns the value read straight into the caller's variable; write and writeln print.
/// </summary>
public interface IOSystem
{
int PeekChar();
char read_symbol();
void Read(ref int x);
void Read(ref double x);
void Read(ref char x);
void Read(ref string x);
void Read(ref byte x);
void Read(ref sbyte x);
void Read(ref short x);
void Read(ref ushort x);
void Read(ref uint x);
void Read(ref long x);
void Read(ref ulong x);
void Read(ref float x);
void Read(ref bool x);
void readln();
void write(object obj);
/// <summary>
/// Takes a raw pointer, so it is declared unsafe and callers need an unsafe context.
/// </summary>
unsafe void write(void* p);
void writeln();
}
}
