/*
 * Collects integer constants named TokenCodeN, each equal to the N in its name, so that token kind
 * codes can be written by name. The class has no state or methods, only 180 constants.
 */
namespace Parsing
{
	/// <summary>
	/// Numeric codes of the token kinds.</summary>
	internal class TokenKinds
	{
		/// <summary>
		/// As public const fields these are compile-time constants, so they can be used in switch
		/// case labels.
		/// </summary>
		public const int TokenCode257 = 257;
		/// <summary>
		/// From 257 through 388 the codes run one by one, 132 constants in all.
		/// </summary>
		public const int TokenCode258 = 258;
		public const int TokenCode259 = 259;
		public const int TokenCode260 = 260;
		public const int TokenCode261 = 261;
		public const int TokenCode262 = 262;
		public const int TokenCode263 = 263;
		public const int TokenCode264 = 264;
		public const int TokenCode265 = 265;
		public const int TokenCode266 = 266;
		public const int TokenCode267 = 267;
		public const int TokenCode268 = 268;
		public const int TokenCode269 = 269;
		public const int TokenCode270 = 270;
		public const int TokenCode271 = 271;
		public const int TokenCode272 = 272;
		public const int TokenCode273 = 273;
		public const int TokenCode274 = 274;
		public const int TokenCode275 = 275;
		public const int TokenCode276 = 276;
		public const int TokenCode277 = 277;
		public const int TokenCode278 = 278;
		public const int TokenCode279 = 279;
		public const int TokenCode280 = 280;
		public const int TokenCode281 = 281;
		public const int TokenCode282 = 282;
		public const int TokenCode283 = 283;
		public const int TokenCode284 = 284;
		public const int TokenCode285 = 285;
		public const int TokenCode286 = 286;
		public const int TokenCode287 = 287;
		public const int TokenCode288 = 288;
		public const int TokenCode289 = 289;
		public const int TokenCode290 = 290;
		public const int TokenCode291 = 291;
		public const int TokenCode292 = 292;
		public const int TokenCode293 = 293;
		public const int TokenCode294 = 294;
		public const int TokenCode295 = 295;
		public const int TokenCode296 = 296;
		public const int TokenCode297 = 297;
		public const int TokenCode298 = 298;
		public const int TokenCode299 = 299;
		public const int TokenCode300 = 300;
		public const int TokenCode301 = 301;
		public const int TokenCode302 = 302;
		public const int TokenCode303 = 303;
		public const int TokenCode304 = 304;
		public const int TokenCode305 = 305;
		public const int TokenCode306 = 306;
		public const int TokenCode307 = 307;
		public const int TokenCode308 = 308;
		public const int TokenCode309 = 309;
		public const int TokenCode310 = 310;
		public const int TokenCode311 = 311;
		public const int TokenCode312 = 312;
		public const int TokenCode313 = 313;
		public const int TokenCode314 = 314;
		public const int TokenCode315 = 315;
		public const int TokenCode316 = 316;
		public const int TokenCode317 = 317;
		public const int TokenCode318 = 318;
		public const int TokenCode319 = 319;
		public const int TokenCode320 = 320;
		public const int TokenCode321 = 321;
		public const int TokenCode322 = 322;
		public const int TokenCode323 = 323;
		public const int TokenCode324 = 324;
		public const int TokenCode325 = 325;
		public const int TokenCode326 = 326;
		public const int TokenCode327 = 327;
		public const int TokenCode328 = 328;
		public const int TokenCode329 = 329;
		public const int TokenCode330 = 330;
		public const int TokenCode331 = 331;
		public const int TokenCode332 = 332;
		public const int TokenCode333 = 333;
		public const int TokenCode334 = 334;
		public const int TokenCode335 = 335;
		public const int TokenCode336 = 336;
		public const int TokenCode337 = 337;
		public const int TokenCode338 = 338;
		public const int TokenCode339 = 339;
		public const int TokenCode340 = 340;
		public const int TokenCode341 = 341;
		public const int TokenCode342 = 342;
		public const int TokenCode343 = 343;
		public const int TokenCode344 = 344;
		public const int TokenCode345 = 345;
		public const int TokenCode346 = 346;
		public const int TokenCode347 = 347;
		public const int TokenCode348 = 348;
		public const int TokenCode349 = 349;
		public const int TokenCode350 = 350;
		public const int TokenCode351 = 351;
		public const int TokenCode352 = 352;
		public const int TokenCode353 = 353;
		public const int TokenCode354 = 354;
		public const int TokenCode355 = 355;
		public const int TokenCode356 = 356;
		public const int TokenCode357 = 357;
		public const int TokenCode358 = 358;
		public const int TokenCode359 = 359;
		public const int TokenCode360 = 360;
		public const int TokenCode361 = 361;
		public const int TokenCode362 = 362;
		public const int TokenCode363 = 363;
		public const int TokenCode364 = 364;
		public const int TokenCode365 = 365;
		public const int TokenCode366 = 366;
		public const int TokenCode367 = 367;
		public const int TokenCode368 = 368;
		public const int TokenCode369 = 369;
		public const int TokenCode370 = 370;
		public const int TokenCode371 = 371;
		public const int TokenCode372 = 372;
		public const int TokenCode373 = 373;
		public const int TokenCode374 = 374;
		public const int TokenCode375 = 375;
		public const int TokenCode376 = 376;
		public const int TokenCode377 = 377;
		public const int TokenCode378 = 378;
		public const int TokenCode379 = 379;
		public const int TokenCode380 = 380;
		public const int TokenCode381 = 381;
		public const int TokenCode382 = 382;
		public const int TokenCode383 = 383;
		public const int TokenCode384 = 384;
		public const int TokenCode385 = 385;
		public const int TokenCode386 = 386;
		public const int TokenCode387 = 387;
		public const int TokenCode388 = 388;
		/// <summary>
		/// From 390 through 442 only even codes are declared, 27 constants; the odd values from 389
		/// to 441 have no name in this class.
		/// </summary>
		public const int TokenCode390 = 390;
		public const int TokenCode392 = 392;
		public const int TokenCode394 = 394;
		public const int TokenCode396 = 396;
		public const int TokenCode398 = 398;
		public const int TokenCode400 = 400;
		public const int TokenCode402 = 402;
		public const int TokenCode404 = 404;
		public const int TokenCode406 = 406;
		public const int TokenCode408 = 408;
		public const int TokenCode410 = 410;
		public const int TokenCode412 = 412;
		public const int TokenCode414 = 414;
		public const int TokenCode416 = 416;
		public const int TokenCode418 = 418;
		public const int TokenCode420 = 420;
		public const int TokenCode422 = 422;
		public const int TokenCode424 = 424;
		public const int TokenCode426 = 426;
		public const int TokenCode428 = 428;
		public const int TokenCode430 = 430;
		public const int TokenCode432 = 432;
		public const int TokenCode434 = 434;
		public const int TokenCode436 = 436;
		public const int TokenCode438 = 438;
		public const int TokenCode440 = 440;
		public const int TokenCode442 = 442;
		/// <summary>
		/// From 443 the codes are consecutive again through 462, 20 constants.
		/// </summary>
		public const int TokenCode443 = 443;
		public const int TokenCode444 = 444;
		public const int TokenCode445 = 445;
		public const int TokenCode446 = 446;
		public const int TokenCode447 = 447;
		public const int TokenCode448 = 448;
		public const int TokenCode449 = 449;
		public const int TokenCode450 = 450;
		public const int TokenCode451 = 451;
		public const int TokenCode452 = 452;
		public const int TokenCode453 = 453;
		public const int TokenCode454 = 454;
		public const int TokenCode455 = 455;
		public const int TokenCode456 = 456;
		public const int TokenCode457 = 457;
		public const int TokenCode458 = 458;
		public const int TokenCode459 = 459;
		public const int TokenCode460 = 460;
		public const int TokenCode461 = 461;
		public const int TokenCode462 = 462;
		/// <summary>
		/// 256 is declared last, out of numeric order; a const's position in the class does not
		/// affect its value or any other constant.
		/// </summary>
		public const int TokenCode256 = 256;
	}
}
